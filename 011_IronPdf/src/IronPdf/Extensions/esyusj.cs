/*
 * Packs a grid of values row by row into one byte array, sized as a fixed byte count per row times
 * the row count. The constructor selects row 0. Each bwqrpz call restarts the accumulator at
 * another row. bwqrpx or bwqrpy then append values until the row is full, and extra values are
 * ignored.
 */
namespace IronPdf.Extensions
{
	internal sealed class esyusj
	{
		private int position;

		private int bits;

		private readonly byte[] data;

		private readonly int columns;

		private readonly int rows;

		private int offset;

		public byte[] ddvste => data;

		public void bwqrpx(bool isSet)
		{
			if (position >= columns)
			{
				return;
			}
			if (isSet)
			{
				bits = (bits << esyylg.vnctql(2)) + esyylg.vnctql(2);
			}
			else
			{
				bits <<= esyylg.vnctql(2);
			}
			position += esyylg.vnctql(2);
			// A byte is stored whenever the masked position returns to zero. A row that ends
			// partway through a byte is shifted into alignment before that byte is stored.
			if ((position & esyylg.vnctql(34)) == 0)
			{
				data[offset] = (byte)bits;
				offset += esyylg.vnctql(2);
				bits = esyylg.vnctql(0);
			}
			else if (position == columns)
			{
				int shift = esyylg.vnctql(7) - (position & esyylg.vnctql(34));
				bits <<= shift;
				data[offset] = (byte)bits;
			}
		}

		public void bwqrpy(int value)
		{
			bwqrpx(value < esyylg.vnctql(60));
		}

		public void bwqrpz(int row)
		{
			position = esyylg.vnctql(0);
			// Higher row numbers give smaller offsets, so rows are laid out from the end of the
			// array backwards.
			offset = (columns + esyylg.vnctql(34)) / esyylg.vnctql(7) * (rows - esyylg.vnctql(2) - row);
			bits = esyylg.vnctql(0);
		}

		public esyusj(int width, int height)
		{
			columns = width;
			rows = height;
			int num = (width + esyylg.vnctql(34)) / esyylg.vnctql(7) * height;
			data = new byte[num];
			bwqrpz(esyylg.vnctql(0));
		}
	}
}
