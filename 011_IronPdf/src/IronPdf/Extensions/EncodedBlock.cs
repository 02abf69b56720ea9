/*
 * Groups the state of one block: a kind, offset and count that any caller may change, two lists of
 * dquvbp items, two byte lists and an int array sized from a lookup, all starting empty or zeroed.
 */
using System.Collections.Generic;
namespace IronPdf.Extensions {
	internal sealed class EncodedBlock {
		private int kind;
		private int offset;
		private int count;
		public int Kind {
			get {
				return kind;
			}
			set {
				kind = value;
			}
		}
		internal int Offset {
			get {
				return offset;
			}
			set {
				offset = value;
			}
		}
		internal int Count {
			get {
				return count;
			}
			set {
				count = value;
			}
		}
		internal List<dquvbp> PrimaryItems = new List<dquvbp>();
		internal List<dquvbp> SecondaryItems = new List<dquvbp>();
		internal List<byte> PrimaryBytes = new List<byte>();
		internal List<byte> SecondaryBytes = new List<byte>();
		internal int[] Counts = new int[dquyjj.rdaihh(33)];
	}
}
