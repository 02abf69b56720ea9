/*
 * Sealed fvdwuk subtype: every instance passes the one static seedTable to its base, and yykpry
 * clones through the copy constructor.
 */
using System;

namespace IronPdf.Extensions {
	internal sealed class SeededEntryA :fvdwuk {
		public override String yigiyx {
			get {
				return fvedlo.igfdbp(339888);
			}
		}

		public SeededEntryA() :base(seedTable){
		}

		public SeededEntryA(SeededEntryA source) : base(seedTable){
			ybbkew(source);
		}

		public override int yykprz() {
			// 70 - 34 is 36.
			return fvedlp.igfdbs(70 - 34);
		}

		public override fvdvoi yykpry() {
			return new SeededEntryA(this);
		}

		private static readonly byte[] seedTable;
	}
}
