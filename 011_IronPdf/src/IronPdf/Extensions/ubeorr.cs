/*
 * Stores a key copied in by ricytw, and on each ricytx call passes that key to zhb, then runs
 * lsmrac, which XORs every input byte with a byte picked from the state table iidkik after two of
 * its entries are swapped.
 */
using System;

namespace IronPdf.Extensions
{
	internal partial class ubeorr : ubeorl
	{
		public byte[] lsmrac(byte[] data)
		{
			int start = ubepde.sqfaer(0);
			int length = data.Length;
			length += start;
			byte[] result = new byte[length];
			int first = ubepde.sqfaer(0);
			int second = ubepde.sqfaer(0);
			for (int index = start; index < length; index += ubepde.sqfaer(1))
			{
				first = first + ubepde.sqfaer(1) & ubepde.sqfaer(27);
				byte swap = iidkik[first];
				second = iidkik[first] + second & ubepde.sqfaer(27);
				iidkik[first] = iidkik[second];
				iidkik[second] = swap;
				result[index] = (byte)(data[index] ^ iidkik[iidkik[first] + iidkik[second] & ubepde.sqfaer(27)]);
			}
			return result;
		}

		public void ricytw(byte[] source, int offset, int count)
		{
			// The key is copied into a new array, so later changes to the caller's source buffer
			// do not alter it.
			this.iidkij = new byte[count];
			Array.Copy(source, offset, this.iidkij, ubepde.sqfaer(0), count);
		}

		public byte[] ricytx(byte[] input, bool flag)
		{
			// ricytw must have run first to set the key, because lsmrac then permutes iidkik in
			// place.
			this.zhb(this.iidkij);
			return this.lsmrac(input);
		}

		public ubeorj mcirmf
		{
			get
			{
                return (ubeorj)ubepde.sqfaer(2);
			}
		}

		private byte[] iidkij;

		private readonly byte[] iidkik = new byte[ubepde.sqfaer(18)];
	}
}
