/*
 * Exposes an array of byte arrays by position, optionally remapped through an index table.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal partial class ofopvj
    {
		public ofopvj()
		{
		}

		public ofopvj(byte[][] contents, int[] indices, int offset)
		{
			mfyden(contents, indices, offset);
		}

		[IndexerName("kprwbb")]
		public byte[] this[int i]
		{
			get
			{
				if (ywgvtg == null)
				{
					return this.ywgvtf[i];
				}
				// The table lookup shifts i by ywgvth: with ywgvth 2, i 0 returns
				// ywgvtf[ywgvtg[2]].
				return this.ywgvtf[this.ywgvtg[i + ywgvth]];
			}
		}

		private byte[][] ywgvtf;
		private int[] ywgvtg;
		private int ywgvth;
	}
}
