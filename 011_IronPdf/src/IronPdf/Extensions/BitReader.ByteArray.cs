namespace IronPdf.Extensions
{
    /// <summary>
    /// Reads arbitrary bits. In the constructor, internal
    /// buffer is initialized with external data.
    ///
    /// Implementation note:
    /// WE CAN NOT TRUST TAIL END BITS
    /// THEY MAY BE GARBAGE
    /// </summary>
    internal partial class BitReader
    {

        // bits left in the current byte
        private uint bitsLeft;
        // number of bits that will be read
        private readonly uint bitCount;
        // current byte
        private byte current;
        // start index
        private readonly uint startIndex;
        // current index
        private uint index;
        // internal buffer
        private readonly byte[] data;

        internal BitReader(byte[] data, uint start, uint bitCount)
        {
            this.data = data;
            // start at the far right
            bitsLeft = 8;
            this.bitCount = bitCount;
            index = start;
            startIndex = start;
            // Throws if start is outside data, even when bitCount is zero.
            current = data[(int)index];
        }

        /// <summary>
        /// Reads the bit at the given position; positions past the end read as unset
        /// </summary>
        internal bool ReadBit(uint position)
        {
            if (position >= bitCount)
            {
                return false;
            }

            Seek(position);
            // Tests mask 128, the highest bit of the shifted byte.
            return (CurrentBits(out var _) & 128) > 0;
        }

        /// <summary>
        /// Moves to the next byte
        /// </summary>
        internal void NextByte()
        {
            // Advances index before reading, so reading past the last byte throws.
            current = data[(int)(index += 1)];
            bitsLeft = 8;
        }

        internal byte CurrentBits(out uint remaining)
        {
            if (bitsLeft != 8)
            {
                remaining = bitsLeft;
                // Shifts away the bits already consumed so the unread ones sit at the top, e.g. 5
                // left shifts by 3.
                return (byte)(current << (8 - (int)bitsLeft & 31));
            }

            remaining = 8;
            return current;
        }

        /// <summary>
        /// Moves the read position to the given bit offset
        /// </summary>
        internal void Seek(uint position)
        {
            // Positions are relative to startIndex; position 13 is byte startIndex + 1 with 8 - 5
            // = 3 bits left.
            index = startIndex + (position >> 3);
            current = data[(int)index];
            bitsLeft = 8 - (position & 7);
        }

        /// <summary>
        /// Skips the given number of bits within the current byte
        /// </summary>
        internal void Skip(uint count)
        {
            // Consuming exactly the remaining bits moves to the next byte; a larger count is not
            // handled here and wraps the unsigned counter.
            if (count == bitsLeft)
            {
                NextByte();
                return;
            }
            bitsLeft -= count;
        }

    }
}
