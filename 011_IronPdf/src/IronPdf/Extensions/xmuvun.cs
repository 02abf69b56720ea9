/*
 * Pads a byte block from a given offset and later reads the pad count back. Bytes come from the
 * random source set by xsrjjg, or the xmuzqi.dmgoao(0) value while none is set. The count goes
 * into the slot after the loop ends, and xsrjji reads it from the last byte.
 */
using IronPdf.Extensions;
using Org;

namespace IronPdf.Extensions
{
	internal sealed class xmuvun : xmuvuh
	{
		private xmuuzi random;

		public void xsrjjg(xmuuzi randomSource)
		{
			random = randomSource;
		}

		public string wmrwiu => xmuzql.dmgoay(string.Empty, 61896);

		public int xsrjjh(byte[] block, int offset)
		{
			// The count is fixed before the loop moves offset, so it covers the whole region from
			// the starting offset to the end.
			byte padCount = (byte)(block.Length - offset);
			while (offset < block.Length - xmuzqi.dmgoao(1))
			{
				if (random == null)
				{
					block[offset] = (byte)xmuzqi.dmgoao(0);
				}
				else
				{
					block[offset] = (byte)random.ffludc();
				}
				offset += xmuzqi.dmgoao(1);
			}
			block[offset] = padCount;
			return padCount;
		}

		public int xsrjji(byte[] block)
		{
			// The last byte is masked before the bounds check, and a count equal to block.Length
			// is still accepted.
			int count = block[block.Length - xmuzqi.dmgoao(1)] & xmuzqi.dmgoao(26);
			if (count > block.Length)
			{
				throw new Org.BouncyCastle.Crypto.InvalidCipherTextException(xmuzql.dmgoay(string.Empty, 58525));
			}
			return count;
		}
	}
}
