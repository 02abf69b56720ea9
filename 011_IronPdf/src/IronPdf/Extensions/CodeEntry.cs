/*
 * Holds an immutable triple of bit length, code value and dquvbs symbol, set once in the
 * constructor and exposed only through read-only properties.
 */
namespace IronPdf.Extensions {
	internal sealed class CodeEntry {
		private readonly int length;
		private readonly uint code;
		private readonly dquvbs symbol;
		internal CodeEntry(int length, uint code, dquvbs symbol) {
			this.length = length;
			this.code = code;
			this.symbol = symbol;
		}
		internal int Length {
			get {
				return length;
			}
		}
		internal uint Code {
			get {
				return code;
			}
		}
		internal dquvbs Symbol {
			get {
				return symbol;
			}
		}
	}
}
