/*
 * Holds its own fixed copy of a range of an xmuvbk array, exposing the element count and indexed
 * reads.
 */
namespace IronPdf.Extensions
{
	internal sealed class xmuvbu : xmuvbj
	{
		private static xmuvbk[] CopySlice(xmuvbk[] source, int offset, int length)
		{
			xmuvbk[] array = new xmuvbk[length];
			for (int j = xmuzqi.dmgoao(0); j < length; j += xmuzqi.dmgoao(1))
			{
				// If offset plus length runs past the end of source, this read throws, so
				// construction fails.
				array[j] = source[offset + j];
			}
			return array;
		}

		public xmuvbu(xmuvbk[] source, int offset, int length)
		{
			// Copying keeps later writes to source from changing this instance's items.
			this.items = CopySlice(source, offset, length);
		}

		public int ypdsen
		{
			get
			{
				return this.items.Length;
			}
		}

		public xmuvbk xvwird(int index)
		{
			return this.items[index];
		}

		private readonly xmuvbk[] items;
	}
}
