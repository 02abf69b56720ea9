/*
 * Packs a stream of single bits into a byte buffer laid out as fixed-stride rows, where each row
 * is padded to a whole number of bytes. The constructor sizes the buffer from width and height and
 * positions the writer on row 0. Callers choose a row with dmxtai, then feed that row's pixels
 * through dmxtag or dmxtah. The finished buffer is read through qhjalr. Bits beyond width in a row
 * are dropped until the next dmxtai call.
 */
namespace IronPdf.Extensions
{
    internal sealed class seyuzz
    {
        private int bitsInRow;
        private int currentByte;
        private readonly byte[] buffer;
        private readonly int width;
        private readonly int height;
        private int byteIndex;

        public seyuzz(int width, int height)
        {
            this.width = width;
            this.height = height;
            // Each row takes the same rounded-up stride, so the buffer holds the stride times
            // height bytes.
            int size = ((width + seyvvw.vgnykc(0x23)) / seyvvw.vgnykc(8)) * height;
            this.buffer = new byte[size];
            this.dmxtai(seyvvw.vgnykc(0));
        }

        public void dmxtag(bool bit)
        {
            // Extra bits past the row width are ignored, so a row can never spill into the next
            // row's bytes.
            if (this.bitsInRow >= this.width)
            {
                return;
            }

            if (bit)
            {
                this.currentByte = (this.currentByte << seyvvw.vgnykc(1)) + seyvvw.vgnykc(1);
            }
            else
            {
                this.currentByte = this.currentByte << seyvvw.vgnykc(1);
            }

            this.bitsInRow += seyvvw.vgnykc(1);
            // A completed byte is flushed as soon as the masked bit count wraps to zero, and the
            // write index moves on.
            if ((this.bitsInRow & seyvvw.vgnykc(0x23)) == 0)
            {
                this.buffer[this.byteIndex] = (byte) this.currentByte;
                this.currentByte = seyvvw.vgnykc(0);
                this.byteIndex += seyvvw.vgnykc(1);
                return;
            }

            // A last partial byte is shifted left so its bits sit at the high end, zero-padded,
            // and is stored without advancing byteIndex.
            if (this.bitsInRow == this.width)
            {
                int padding = seyvvw.vgnykc(8) - (this.bitsInRow & seyvvw.vgnykc(0x23));
                this.currentByte = this.currentByte << (padding & seyvvw.vgnykc(0x59));
                this.buffer[this.byteIndex] = (byte) this.currentByte;
            }
        }

        public void dmxtah(int value)
        {
            // Converts a numeric sample to a bit by comparing it against a constant threshold.
            this.dmxtag(value < seyvvw.vgnykc(0x29));
        }

        public void dmxtai(int row)
        {
            this.bitsInRow = seyvvw.vgnykc(0);
            // The offset is the stride times (height minus a constant minus row), so rows are
            // placed in reverse order and row 0 lands furthest into the buffer.
            this.byteIndex = (this.width + seyvvw.vgnykc(0x23)) / seyvvw.vgnykc(8) * ((this.height - seyvvw.vgnykc(1)) - row);
            this.currentByte = seyvvw.vgnykc(0);
        }

        public byte[] qhjalr
        {
            get
            {
                return this.buffer;
            }
        }
    }
}
