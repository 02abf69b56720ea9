/*
 * Packs a monochrome image at one bit per pixel into a byte buffer. Rows are laid out in reverse
 * order, so a higher row number lands earlier in the buffer. Each row starts at a fixed stride
 * derived from the width. The constructor positions row 0. Callers must call StartRow before
 * writing each later row, then write that row's pixels in order.
 */
namespace IronPdf.Extensions
{
	internal sealed class MonochromeRowWriter
	{
		public MonochromeRowWriter(int width, int height)
		{
			this.width = width;
			this.height = height;
			// The per-row stride uses the same formula as StartRow, so the buffer holds exactly
			// height rows.
			int size = (width + tmless.cilcdv(34)) / tmless.cilcdv(7) * height;
			this.buffer = new byte[size];
			this.StartRow((tmless.cilcdv(0)));
		}
		public void WriteBit(bool bit)
		{
			// Bits past the row width are ignored, so extra calls for a row change nothing.
			if (this.bitsInRow >= this.width)
			{
				return;
			}
			if (bit)
			{
				this.pendingByte = (this.pendingByte << (tmless.cilcdv(2))) + (tmless.cilcdv(2));
			}
			else
			{
				this.pendingByte = this.pendingByte << (tmless.cilcdv(2));
			}
			this.bitsInRow += (tmless.cilcdv(2));
			// A complete group of bits has filled pendingByte, so it is stored and position moves
			// to the next byte.
			if ((this.bitsInRow & (tmless.cilcdv(34))) == 0)
			{
				this.buffer[this.position] = (byte)(this.pendingByte);
				this.pendingByte = tmless.cilcdv(0);
				this.position += (tmless.cilcdv(2));
				return;
			}
			if (this.bitsInRow == this.width)
			{
				// When a row ends partway through a byte, the pixels are shifted to the high end
				// and the byte is stored. Position is not advanced, because StartRow sets it again
				// for the next row.
				int padding = (tmless.cilcdv(7) - (this.bitsInRow & (tmless.cilcdv(34))));
				this.pendingByte = (this.pendingByte << (padding & (tmless.cilcdv(88))));
				this.buffer[this.position] = (byte)(this.pendingByte);
			}
		}
		public void WriteLevel(int level)
		{
			// Levels below the threshold become set bits, and all other levels become clear bits.
			this.WriteBit((level < tmless.cilcdv(60)));
		}
		public void StartRow(int row)
		{
			this.bitsInRow = (tmless.cilcdv(0));
			this.pendingByte = (tmless.cilcdv(0));
			// Subtracting row from height makes the offset shrink as row grows, which gives the
			// reversed row order.
			this.position = ((this.width + tmless.cilcdv(34)) / tmless.cilcdv(7) * (this.height - tmless.cilcdv(2) - row));
		}
		public byte[] Data
		{
			get
			{
				return this.buffer;
			}
		}
		private readonly byte[] buffer;
		private int bitsInRow;
		private int pendingByte;
		private readonly int width;
		private readonly int height;
		private int position;
	}
}
