/*
 * Holds a bitmap byte buffer with its size and write cursor; WritePixel turns each value into a
 * bool for lncckt.
 */
namespace IronPdf.Extensions {
	internal partial class BitmapRowWriter {
		private int bitIndex;
		private int currentBits;
		private readonly byte[] data;

		private readonly int width;
		private readonly int height;
		private int offset;

		public void WritePixel (int value)
		{
			lncckt (value < lmbyhb.ykscjw (65));
		}

		public byte[] Data { get { return data; } }
	}
}
