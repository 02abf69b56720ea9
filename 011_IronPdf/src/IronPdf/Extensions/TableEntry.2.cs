/*
 * Holds a number, a code and an lmbuzk target in readonly fields, each exposed through a get-only
 * property.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions {
	internal class TableEntry {
		private readonly int number;

		private readonly uint code;

		private readonly lmbuzk target;

		internal int Number {
			get {
				return number;
			}
		}

		internal uint Code {
			get {
				return code;
			}
		}

		internal lmbuzk Target {
			get {
				return target;
			}
		}
	}
}
