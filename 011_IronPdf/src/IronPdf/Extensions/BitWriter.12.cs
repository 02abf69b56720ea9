using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Writes arbitrary bits as a sequence of byte. Its only responsibility
    /// is to present a byte[] in the end.
    /// ONLY big-endian mode is supported.
    /// ONLY simple writes are implemented i.e. no method to writes a single bit, invert etc.
    /// </summary>
    internal partial class BitWriter
    {

        // total bits written
        private int bitsWritten;
        // temp storage
        private int pending = 0;
        // internal buffer
        private readonly byte[] buffer;
        // bits to be written
        private readonly int bitCount;
        // number of rows the buffer holds
        private readonly int rows;
        // current write ptr
        private int writeIndex;

        public BitWriter(int bitCount, int rows)
        {
            this.bitCount = bitCount;
            // Each row is rounded up to whole bytes, e.g. 10 bits over 3 rows gives (10 + 7) / 8 *
            // 3 = 6 bytes.
            int size = (bitCount + 7) / 8 * rows;
            buffer = new byte[size];

            this.rows = rows;
            txbcpp(0);
        }

        public void WriteBit(bool bit)
        {
            // Bits beyond bitCount are dropped silently, so the writer never overruns the buffer.
            if (bitsWritten >= bitCount)
            {
                return;
            }

            if (bit)
            {
                pending = (pending << 1) + 1;
            }
            else
            {
                pending <<= 1;
            }


            bitsWritten++;
            // write when a whole octet has been collected
            if ((bitsWritten & 7) == 0)
            {
                buffer[writeIndex] = (byte)pending;
                writeIndex++;
                pending = 0;
            }
            else if (bitsWritten == bitCount)
            {
                // if already written all the desired bits
                // but last batch is not full i.e. 8
                // occupy the remaining to form an octet
                int remaining = 8 - (bitsWritten & 7);
                pending <<= (remaining & 31);
                buffer[writeIndex] = (byte)pending;
            }
        }

        public void WriteBit(int value)
        {
            // Any value below 32 writes a set bit; 32 and above write an unset bit.
            WriteBit(value < 32);
        }

        public byte[] Buffer => buffer;
    }
}
