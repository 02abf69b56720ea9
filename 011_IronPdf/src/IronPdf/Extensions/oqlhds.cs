/*
 * Reads bits from data, starting at byte offset start, with limit bounding the bit index. avxt
 * seeks by moving position and loading currentByte. bitsLeft records how many of that byte's bits
 * are still unread. yavwtu(out) returns the byte shifted so the unread bits sit at the top, and
 * yavwtv consumes bits, loading the next byte once the current one is used up.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal sealed class oqlhds
    {
        internal oqlhds(byte[] data, uint start, uint limit)
        {
            this.data = data;
            this.start = start;
            this.limit = limit;
            position = start;
            // The constructor reads data[start] at once, so start must be a valid index.
            currentByte = data[(int)position];
            bitsLeft = (uint)oqlkwl.mkhgyn(4);
        }

        internal bool yavwtu(uint bitIndex)
        {
            // Bit indexes at or past limit return a fixed result without touching data.
            if (bitIndex >= limit)
                return oqlkwl.mkhgyn(0) != 0;

            avxt(bitIndex);
            // After seeking, the wanted bit is the top bit of the aligned byte, so it is tested
            // against a high-bit mask.
            return (yavwtu(out uint _) & oqlkwl.mkhgyn(64)) > oqlkwl.mkhgyn(0);
        }

        internal void yavwtu()
        {
            currentByte = data[++position];
            bitsLeft = (uint)oqlkwl.mkhgyn(4);
        }
        internal byte yavwtu(out uint validBits)
        {
            if (bitsLeft == (uint)oqlkwl.mkhgyn(4))
            {
                validBits = (uint)oqlkwl.mkhgyn(4);
                return currentByte;
            }

            validBits = bitsLeft;
            return (byte)(currentByte << (oqlkwl.mkhgyn(4) - (int)bitsLeft & oqlkwl.mkhgyn(91)));
        }
        internal void avxt(uint bitIndex)
        {
            // The high part of bitIndex picks the byte relative to start, and the masked low part
            // counts the bits already consumed in it.
            position = start + (bitIndex >> oqlkwl.mkhgyn(3));
            currentByte = data[(int)position];
            bitsLeft = (uint)oqlkwl.mkhgyn(4) - (bitIndex & (uint)oqlkwl.mkhgyn(33));
        }
        internal void yavwtv(uint count)
        {
            // Consuming exactly the remaining bits moves to the next byte instead of leaving
            // bitsLeft at zero.
            if (count == bitsLeft)
            {
                yavwtu();
                return;
            }

            bitsLeft -= count;
        }

        private uint bitsLeft;
        private readonly uint limit;
        private byte currentByte;
        private readonly uint start;
        private uint position;
        private readonly byte[] data;
    }
}
