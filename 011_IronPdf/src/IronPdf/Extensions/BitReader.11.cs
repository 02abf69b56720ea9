/*
 * Reads single bits, most significant first, from a byte array, with bit positions counted from a
 * fixed start offset. The reader keeps one current byte and the number of its bits still unread.
 * Seek sets both from a bit position, PeekByte exposes the unread bits left-aligned, and Skip or
 * NextByte consume them.
 */
#pragma warning disable 1591

namespace IronPdf.Extensions
{
    internal class BitReader
    {
        private uint remaining;
        private readonly uint limit;
        private byte current;
        private readonly uint start;
        private uint position;
        private readonly byte[] data;

        internal BitReader(byte[] src, uint start, uint limit)
        {
            data = src;
            this.limit = limit;
            remaining = 8u;
            this.start = start;
            position = start;
            current = src[position];
        }

        internal bool ReadBit(uint bitPosition)
        {
            // Positions at or past limit read as false and never touch the array.
            if (bitPosition < limit)
            {
                Seek(bitPosition);
                uint bits;
                return (PeekByte(out bits) & 128) > 0;
            }

            return false;
        }

        internal void NextByte()
        {
            byte[] src = data;
            uint next = position + 1;
            position = next;
            current = src[next];
            remaining = 8u;
        }

        internal byte PeekByte(out uint bitCount)
        {
            if (remaining == 8u)
            {
                bitCount = 8u;
                return current;
            }

            bitCount = remaining;
            // Shifting by the bits already consumed puts the next unread bit on top; with 5 bits
            // left the shift is 3.
            return (byte)(current << (8 - (int)remaining));
        }

        internal void Seek(uint bitPosition)
        {
            position = start + (bitPosition >> 3);
            current = data[position];
            // Bit 11 selects byte start + 1 with 5 bits left, so that byte's fourth-highest bit
            // comes next.
            remaining = 8u - (bitPosition & 7u);
        }

        internal void Skip(uint count)
        {
            // Only a count equal to the bits left advances to the following byte, which must exist
            // in the array.
            if (count == remaining)
            {
                NextByte();
                return;
            }

            remaining -= count;
        }
    }
}
