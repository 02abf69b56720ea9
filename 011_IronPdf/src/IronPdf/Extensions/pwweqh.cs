/*
 * Reads individual bits out of a byte array, starting at a fixed offset and keeping the current
 * byte, its index and a count of bits left in it. SeekBit turns a bit position into a byte index
 * relative to the start plus a bitsLeft value. PeekByte shifts the current byte so the unread bits
 * come first, and IsBitSet combines the two with a mask. ReadBits and ReadByte move the cursor
 * forward and load the next byte once the current one is used up.
 */
namespace IronPdf.Extensions
{
    internal class pwweqh
    {
        private uint bitsLeft;
        private readonly uint limit;
        private byte current;
        private readonly uint start;
        private uint index;
        private readonly byte[] buffer;

        internal pwweqh(byte[] buf, uint idx, uint max)
        {
            buffer = buf;

            start = idx;

            limit = max;

            index = idx;

            // The byte at idx is loaded at once, so idx must lie inside buf or construction
            // throws.
            current = buf[(int)index];

            bitsLeft = (uint)pwweyq.fcnweh(7);
        }

        internal bool IsBitSet(uint position)
        {
            // Positions at or past limit never touch the buffer; the result is then just the
            // comparison of a constant with zero.
            if (position < limit)
            {
                SeekBit(position);

                uint bitOffsetInByte;

                return (PeekByte(out bitOffsetInByte) & pwweyq.fcnweh(67)) > pwweyq.fcnweh(0);
            }

            return pwweyq.fcnweh(0) != 0;
        }

        internal void ReadByte()
        {
            index += (uint)pwweyq.fcnweh(1);

            // The index is checked against neither the buffer length nor limit, so reading past
            // the array end throws IndexOutOfRangeException.
            current = buffer[(int)index];

            bitsLeft = (uint)pwweyq.fcnweh(7);
        }

        internal byte PeekByte(out uint bitOffsetInByte)
        {
            if ((int)bitsLeft == pwweyq.fcnweh(7))
            {

                bitOffsetInByte = (uint)pwweyq.fcnweh(7);

                return current;
            }

            bitOffsetInByte = bitsLeft;

            return (byte)(current << (pwweyq.fcnweh(7) - (int)bitsLeft & pwweyq.fcnweh(93)));
        }

        internal void SeekBit(uint position)
        {
            index = start + (position >> pwweyq.fcnweh(6));

            bitsLeft = (uint)pwweyq.fcnweh(7) - (position & (uint)pwweyq.fcnweh(35));

            current = buffer[(int)index];
        }

        internal void ReadBits(uint count)
        {
            // Consuming exactly the remaining bits moves to the next byte through ReadByte; a
            // smaller count only lowers bitsLeft.
            if (count == bitsLeft)
            {
                ReadByte();
            }
            else
            {
                bitsLeft -= count;
            }
        }
    }
}
