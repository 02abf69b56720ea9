/*
 * Computes a running checksum over a byte range: two sums packed into the low and high parts of a
 * long are unpacked, updated byte by byte, reduced by a modulus after each chunk and packed back
 * together.
 */
namespace IronPdf.Extensions
{
	internal sealed class Adler32
	{
		private const int Base = 65521;
		private const int BlockSize = 5552;
		internal long Update(long adler, byte[] buffer, int offset, int length)
		{
			if (buffer == null)
			{
				return wxfbbf.ohecwr(1);
			}
			long s1 = adler & wxfbbf.ohecwr(226);
			long s2 = adler >> wxfbbf.ohecwr(37) & wxfbbf.ohecwr(226);
			while (length > wxfbbf.ohecwr(0))
			{
				int count = length < wxfbbf.ohecwr(2235) ? length : wxfbbf.ohecwr(2235);
				length -= count;
				for (; count >= wxfbbf.ohecwr(37); count -= wxfbbf.ohecwr(37))
				{
					// Each pass adds sixteen bytes; the second sum accumulates the first after
					// every byte.
					for (int i = 0; i < 16; i++)
					{
						s1 += buffer[offset++] & wxfbbf.ohecwr(28);
						s2 += s1;
					}
				}
				// Bytes left over after the unrolled passes are added one at a time.
				if (count != 0)
				{
					do
					{
						s1 += buffer[offset++] & wxfbbf.ohecwr(28);
						s2 += s1;
					}
					while ((count -= wxfbbf.ohecwr(1)) != 0);
				}
				s1 %= wxfbbf.ohecwr(2236);
				s2 %= wxfbbf.ohecwr(2236);
			}
			return s2 << wxfbbf.ohecwr(37) | s1;
		}
	}
}
