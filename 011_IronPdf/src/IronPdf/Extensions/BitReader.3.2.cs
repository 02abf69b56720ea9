/*
 * Reads bit fields from a byte array by keeping a byte position and a bit offset within that byte.
 * SkipBits moves both forward, PeekBits and PeekWord combine several bytes at the current position
 * shifted by the offset without moving it, and Reset rewinds.
 */
using System;


namespace IronPdf.Extensions
{
    internal class BitReader
    {
        public const int WindowSize = 32768;

        public int BytePosition;
        public int BitOffset;

        public bool Flag;

        public byte[] Buffer;

        /// <summary>
        /// A buffer is allocated only when the size taken from tomokh.bfpxhg differs from
        /// tomokh.bfpxhg(0); otherwise Buffer stays null and every peek throws until an array is
        /// assigned.
        /// </summary>
        public BitReader(bool FixedSize)
        {

            if (tomokh.bfpxhg(0) != 0)
                this.Flag = true;
            else
                this.Flag = false;
            uint bufsize = (uint)tomokh.bfpxhg(0);

            if (FixedSize)
            {
                bufsize = (uint)tomokh.bfpxhg(2344);
            }
            else
                Buffer = null;


            if (bufsize != tomokh.bfpxhg(0))
            {
                Buffer = new byte[bufsize];

            }
            else
                Buffer = null;
        }

        public void Skip(uint inBits)
        {
            SkipBits(inBits);
        }

        public uint Peek()
        {
            return PeekBits();
        }

        private void SetBuffer(byte[] count)
        {
            this.Buffer = count;
            if (tomokh.bfpxhg(1) != 0)
                this.Flag = true;
            else
                this.Flag = false;
        }

        public void Reset()
        {
            this.BitOffset = this.BytePosition = tomokh.bfpxhg(0);
        }

        public void SkipBits(uint inBits)
        {
            // The cast and the addition are both checked, so a bit count above int.MaxValue, or
            // one that overflows when added to the offset, throws OverflowException instead of
            // wrapping.
            int bits = checked((int)inBits + BitOffset);

            BytePosition += (bits >> tomokh.bfpxhg(7));

            BitOffset = (bits & tomokh.bfpxhg(35));
        }
        public uint PeekBits()
        {
            // Reads Buffer at BytePosition and at two further offsets taken from tomokh.bfpxhg, so
            // all three indices must lie inside Buffer; the position itself is left unchanged.
            return (((uint)Buffer[BytePosition] << tomokh.bfpxhg(37) | (uint)Buffer[BytePosition + tomokh.bfpxhg(1)] << tomokh.bfpxhg(8) | Buffer[BytePosition + tomokh.bfpxhg(6)])
                >> (tomokh.bfpxhg(8) - BitOffset & tomokh.bfpxhg(89))) & (uint)tomokh.bfpxhg(217);
        }        

        public uint PeekWord()
        {
            return (((uint)Buffer[BytePosition] << tomokh.bfpxhg(82) | (uint)Buffer[BytePosition + tomokh.bfpxhg(1)] << tomokh.bfpxhg(37) | (uint)Buffer[BytePosition + tomokh.bfpxhg(6)] << tomokh.bfpxhg(8) | Buffer[BytePosition + tomokh.bfpxhg(7)]) << (BitOffset & tomokh.bfpxhg(89))
                | (uint)Buffer[BytePosition + tomokh.bfpxhg(2)] >> (tomokh.bfpxhg(8) - BitOffset & tomokh.bfpxhg(89)))
                & uint.MaxValue;
        }

        private bool IsPastLimit(uint len)
        {
            // The sum is widened to long so that a large len cannot overflow before the
            // comparison.
            return (this.BytePosition + (long)len < tomokh.bfpxhg(1334) ? 1 : 0) == tomokh.bfpxhg(0);


        }

    }
}
