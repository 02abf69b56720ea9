/*
 * Builds a one-bit-per-pixel bitmap whose rows are padded to whole bytes and stored bottom-up. The
 * caller calls StartRow for each row and then writes pixels left to right; the constructor has
 * already started row 0.
 */
#pragma warning disable 1591

namespace IronPdf.Extensions
{
    internal class MonochromeBitmapWriter
    {
        private int column;
        private int currentByte;
        private readonly byte[] data;
        private readonly int width;
        private readonly int height;
        private int offset;

        public MonochromeBitmapWriter(int width, int height)
        {
            this.width = width;
            this.height = height;
            int size = (width + 7) / 8 * height;
            data = new byte[size];
            StartRow(0);
        }

        public void WritePixel(bool set)
        {
            if (column >= width)
            {
                return;
            }

            if (set)
            {
                currentByte = (currentByte << 1) + 1;
            }
            else
            {
                currentByte = currentByte << 1;
            }

            column++;
            // A byte is stored after every eighth pixel; at a row end that is not a multiple of
            // eight, the partial byte is left-aligned first.
            if ((column & 7) == 0)
            {
                data[offset] = (byte)currentByte;
                offset++;
                currentByte = 0;
            }
            else if (column == width)
            {
                // With width 10, column 10 leaves 2 bits, so they are shifted left by 6.
                currentByte <<= 8 - (column & 7);
                data[offset] = (byte)currentByte;
            }
        }

        public void WritePixel(int value)
        {
            // Values below 128 give a set bit, and 128 or above a clear bit.
            WritePixel(value < 128);
        }

        public void StartRow(int row)
        {
            column = 0;
            // Row 0 maps to the last stored row: width 10 and height 3 give 2-byte rows and an
            // offset of 4.
            offset = (width + 7) / 8 * (height - 1 - row);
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
