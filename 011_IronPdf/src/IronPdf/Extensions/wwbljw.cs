/*
 * Packs a monochrome grid of bits into a byte buffer, most significant bit first, with each row
 * padded to a whole byte. Rows are laid out bottom-up: row 0 lands in the last stride of the
 * buffer. A caller selects a row with fwmdjf and then feeds it bits through fwmdje.
 */
namespace IronPdf.Extensions {
    internal class wwbljw {
        int bitIndex;
        int currentByte;
        readonly byte[] buffer;
        readonly int bitsPerRow;
        readonly int rowCount;
        int byteIndex;

        public void fwmdje(bool isSet)
        {
            // Bits past the row width are dropped, and this includes every call after the padded
            // last byte has been stored.
            if (bitIndex >= bitsPerRow)
                return;

            var bit = isSet
                ? 1
                : 0;

            currentByte = (currentByte << 1) + bit;
            ++bitIndex;

            // A full byte was just completed, so it is flushed and the next byte starts empty.
            if ((bitIndex & 7) == 0) {

                buffer[byteIndex] = (byte)currentByte;
                ++byteIndex;
                currentByte = 0;
                return;
            }

            // For example, with width 10 the tenth bit leaves 2 bits in the byte, so 6 zero bits
            // shift them to the top.
            if (bitIndex == bitsPerRow) {
                //pad remaining byte
                var paddingBits = 8 - (bitIndex & 7);
                currentByte = currentByte << paddingBits;

                buffer[byteIndex] = (byte)currentByte;
            }
        }

        /// <summary>
        /// The bit is set when the value is below the threshold from wwbpct.dulxbi(65).
        /// </summary>
        public void fwmdje(int value) => fwmdje(value < wwbpct.dulxbi(65));

        /// <summary>
        /// This returns the internal array itself, not a copy.
        /// </summary>
        public byte[] kjmtpr  => buffer;

        public void fwmdjf(int row) {
            bitIndex = 0;
            currentByte = 0;
            // The stride is the width rounded up to bytes. With width 10 and 3 rows the stride is
            // 2, and row 0 starts at byte 4.
            byteIndex = (bitsPerRow + 7) / 8 * (rowCount - 1 - row);
        }

        public wwbljw(int width, int rows) {
            bitsPerRow = width;
            buffer = new byte[(width + 7) / 8 * rows];
            rowCount = rows;
            // Row 0 is preselected so that writing can begin without a call to fwmdjf.
            fwmdjf(0);
        }
    }
}
