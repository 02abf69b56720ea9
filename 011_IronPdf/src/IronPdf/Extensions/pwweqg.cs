/*
 * Packs a sequence of boolean flags into a byte array. Each flag is shifted into an accumulator
 * from the low end, so earlier flags end up in higher bits. A completed byte is stored whenever
 * the bit count, masked by a constant, is zero. When the count reaches width, the partial byte is
 * shifted up and stored, and Data exposes the array being filled.
 */
namespace IronPdf.Extensions
{
    internal partial class pwweqg
    {
        private int bitCount;
        private int currentByte;
        private readonly byte[] data;
        private readonly int width;
        private readonly int height;
        private int byteIndex;

        public pwweqg(int width, int height)
        {
            this.width = width;

            data = new byte[(width + pwweyq.fcnweh(35)) / pwweyq.fcnweh(7) * height];

            this.height = height;

            trkmtr(pwweyq.fcnweh(0));
        }

        /// <summary>
        /// Adds a new bit flag to the, to be written, data
        /// </summary>
        public void Write(bool bit)
        {
            // Once width flags have been taken, every further call returns without changing state,
            // so the final partial byte is written at most once.
            if (bitCount >= width)
            {
                return;
            }

            if (bit)
            {
                currentByte = (currentByte << pwweyq.fcnweh(1)) + pwweyq.fcnweh(1);
            }
            else
            {
                currentByte <<= pwweyq.fcnweh(1);
            }

            bitCount += pwweyq.fcnweh(1);

            if ((bitCount & pwweyq.fcnweh(35)) == 0)
            {
                data[byteIndex] = (byte)currentByte;

                byteIndex += pwweyq.fcnweh(1);

                currentByte = pwweyq.fcnweh(0);
            }
            else
            {
                if (bitCount == width)
                {
                    // Padding comes from the bits already in the last partial byte, so the written
                    // flags are left-aligned before the byte is stored; byteIndex is not advanced
                    // here.
                    int padding = pwweyq.fcnweh(7) - (bitCount & pwweyq.fcnweh(35));

                    currentByte = currentByte << (padding & pwweyq.fcnweh(93));

                    data[byteIndex] = (byte)currentByte;
                }
            }
        }

        public void Write(int value)
        {
            // The int overload only turns the comparison of value with a constant into one flag.
            Write(value < pwweyq.fcnweh(67));
        }

        public byte[] Data => data;

    }
}
