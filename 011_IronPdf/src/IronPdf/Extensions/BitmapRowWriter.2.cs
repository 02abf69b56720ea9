/*
 * Builds a bitmap with one bit per pixel, rows padded to whole bytes and stored bottom-up, so row
 * 0 lands in the last stride of the array. The constructor starts row 0. Callers then write pixels
 * left to right and call BeginRow before each later row.
 */
namespace IronPdf.Extensions
{
    internal class BitmapRowWriter
    {
        private int column;
        private int currentByte;
        private readonly byte[] data;
        private readonly int width;
        private readonly int height;
        private int byteIndex;

        public BitmapRowWriter(int width, int height)
        {
            this.width = width;
            data = new byte[(width + 7) / 8 * height];
            this.height = height;
            BeginRow(0);
        }

        public void WritePixel(bool set)
        {
            // Pixels past the row width are ignored.
            if (column >= width)
            {
                return;
            }

            currentByte = (currentByte << 1) + (set ? 1 : 0);
            column += 1;

            if ((column & 7) == 0)
            {
                data[byteIndex] = (byte)currentByte;
                byteIndex += 1;
                currentByte = 0;
                return;
            }

            if (column == width)
            {
                // For width 10, the tenth pixel leaves 2 bits, which are shifted left by 6 to fill
                // the top of the padded last byte.
                var shift = 8 - (column & 7);
                currentByte = currentByte << shift;
                data[byteIndex] = (byte)currentByte;
            }
        }

        /// <summary>
        /// Gray values below 128 set the bit; 128 and above leave it clear.
        /// </summary>
        public void WritePixel(int gray) => WritePixel(gray < 128);

        public void BeginRow(int row)
        {
            column = 0;
            // With height 5, row 0 starts at stride 4 and row 4 at stride 0.
            byteIndex = (width + 7) / 8 * (height - 1 - row);
            currentByte = 0;
        }

        public byte[] Data
        {
            get
            {
                return data;
            }
        }
    }
}
