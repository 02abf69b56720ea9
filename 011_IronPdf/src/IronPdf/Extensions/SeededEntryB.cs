/*
 * Sealed fvdwuk subtype sharing one static seedTable across instances; yykpry clones through the
 * copy constructor, which hands the source to ybbkew.
 */
using System;

namespace IronPdf.Extensions {
	internal sealed class SeededEntryB : fvdwuk {
		private static readonly byte[] seedTable = new byte[fvedlp.igfdbs(43)];

		public override String yigiyx {
			get {
				return fvedlo.igfdbp(339846);
			}
		}

		public SeededEntryB() :base(seedTable){
		}

		public SeededEntryB(SeededEntryB source) : base(seedTable){
			ybbkew(source);
		}

		public override int yykprz() {
			// 36 + 7 is 43, the same call that sizes seedTable.
			return fvedlp.igfdbs(36 + 7);
		}

		public override fvdvoi yykpry() {
			return new SeededEntryB(this);
		}
	}
}
