/*
 * Pads a block by writing the xmuzqi.dmgoao(0) value from the offset to the very end, ignoring any
 * random source. It reports the pad length by counting the run of zero bytes at the block's end.
 */
using IronPdf.Extensions;
using Org;

namespace IronPdf.Extensions
{
	internal sealed class xmuvuo : xmuvuh
	{
		public string wmrwiu => xmuzql.dmgoay(string.Empty, 59977);

		public void xsrjjg(xmuuzi randomSource)
		{
		}

		public int xsrjjh(byte[] block, int offset)
		{
			int added = block.Length - offset;
			while (offset < block.Length)
			{
				block[offset] = (byte)xmuzqi.dmgoao(0);
				offset += xmuzqi.dmgoao(1);
			}
			return added;
		}

		public int xsrjji(byte[] block)
		{
			int count = block.Length;
			while (count > xmuzqi.dmgoao(0))
			{
				if (block[count - xmuzqi.dmgoao(1)] != 0)
				{
					break;
				}
				count -= xmuzqi.dmgoao(1);
			}
			// Counting stops at the first nonzero byte from the end, so a pad byte that happens to
			// be zero is counted too.
			return block.Length - count;
		}
	}
}
