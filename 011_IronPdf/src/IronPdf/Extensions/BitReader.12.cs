/*
 * Reads single bits, most significant first, from a region of a byte array that starts at a fixed
 * byte offset and is bitLength bits long. Seek turns a bit position into a byte index and a count
 * of unread bits in that byte. PeekByte then shifts the current byte so the next unread bit sits
 * in the top position, and GetBit combines the two.
 */
namespace IronPdf.Extensions
{
    internal class BitReader
    {
        private uint bitsLeft;

        private readonly uint bitLength;

        private byte current;

        private readonly uint startOffset;

        private uint offset;

        private readonly byte[] data;

        internal BitReader(byte[] data, uint offset, uint bitLength)
        {
            this.data = data;
            this.bitLength = bitLength;
            this.offset = offset;
            // The first byte is loaded at once, so offset must index into data before any bit is
            // read.
            current = data[(int)this.offset];
            bitsLeft = 8;
            startOffset = offset;
        }

        internal bool GetBit(uint position)
        {
            // Positions at or past bitLength read as false and never touch the array.
            if (position < bitLength)
            {
                Seek(position);

                uint bits;
                return (PeekByte(out bits) & 128) > 0;
            }

            return false;
        }

        internal void NextByte()
        {
            current = data[(int)++offset];
            bitsLeft = 8;
        }

        internal byte PeekByte(out uint bitCount)
        {
            if (bitsLeft == 8)
            {
                bitCount = 8;
                return current;
            }

            bitCount = bitsLeft;

            return (byte)(current << (8 - (int)bitsLeft));
        }

        internal void Seek(uint position)
        {
            // Position 10 gives byte startOffset + 1 and bitsLeft 6. PeekByte then shifts that
            // byte left by 2, so bit 5 of the byte becomes the tested top bit.
            offset = startOffset + (position >> 3);
            bitsLeft = 8 - (position & 7);
            current = data[(int)offset];
        }

        internal void SkipBits(uint count)
        {
            // Using up exactly the remaining bits of the byte loads the following byte with a full
            // 8 bits.
            if (count == bitsLeft)
            {
                NextByte();
            }
            else
            {
                bitsLeft -= count;
            }
        }
    }
}
