/*
 * Packs a grid of bits, row by row, into a byte array whose size comes from the width and height
 * given to the constructor. Each bit pushed through bhgauv is shifted into an accumulator and
 * stored as a byte once enough bits have gathered. The last partial byte of a row is padded and
 * stored as well. Bits past the row width are ignored, and bhgauw turns an int into a bit by
 * comparing it with a threshold.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class dquuqm
	{
		private int bitCount;

		private int currentBits;

		private readonly byte[] bytes;

		private readonly int width;

		private readonly int height;

		private int byteIndex;

		public byte[] jjfewd => bytes;

		public dquuqm(int width, int height)
		{
			this.width = width;
			this.height = height;
			// The buffer holds a rounded-up byte count per row times the number of rows.
			int size = (width + dquyjj.rdaihh(33)) / dquyjj.rdaihh(4) * height;
			bhgaux(dquyjj.rdaihh(0));
			bytes = new byte[size];
		}

		public void bhgauv(bool bit)
		{
			// Once the row holds width bits, further bits are dropped until bitCount is reset.
			if (bitCount >= width)
			{
				return;
			}
			if (bit)
			{
				currentBits = (currentBits << dquyjj.rdaihh(1)) + dquyjj.rdaihh(1);
			}
			else
			{
				currentBits = currentBits << dquyjj.rdaihh(1);
			}
			bitCount += dquyjj.rdaihh(1);
			// The mask test is true each time bitCount reaches a byte boundary, so the accumulator
			// is flushed into bytes and cleared.
			if ((bitCount & dquyjj.rdaihh(33)) == 0)
			{
				bytes[byteIndex] = (byte)currentBits;
				byteIndex += dquyjj.rdaihh(1);
				currentBits = dquyjj.rdaihh(0);
				return;
			}
			// If the row ends partway through a byte, the padding shift moves the bits already
			// written to the high end of the byte before it is stored.
			if (bitCount == width)
			{
				int padding = dquyjj.rdaihh(4) - (bitCount & dquyjj.rdaihh(33));
				currentBits = currentBits << (padding & dquyjj.rdaihh(94));
				bytes[byteIndex] = (byte)currentBits;
			}
		}

		public void bhgauw(int value)
		{
			bhgauv(value < dquyjj.rdaihh(47));
		}
	}
}
