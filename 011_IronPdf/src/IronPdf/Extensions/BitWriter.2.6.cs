/*
 * Packs values into bytes, most significant bit first, storing each byte in the caller's array as
 * soon as eight bits have gathered. Flush pads any partial byte with zero bits, and Finish returns
 * the number of bytes written.
 */
#pragma warning disable 1591

using System;

namespace IronPdf.Extensions
{
    internal class BitWriter
    {
        private static readonly uint[] Masks;
        private uint bitCount;
        private uint accumulator;
        private int length;
        private readonly byte[] buffer;

        internal BitWriter(ref byte[] dst)
        {
            buffer = dst;
        }

        internal int Finish()
        {
            Flush();
            return length;
        }

        internal void Flush()
        {
            while (bitCount > 0u)
            {
                uint n = 8u - bitCount;
                WriteBits(0u, n);
            }
        }

        internal void WriteBits(uint value, uint n)
        {
            // When n bits overflow the partial byte, the high bits that fit are written first:
            // with 5 pending and n = 6, the top 3 bits complete a byte and the low 3 start the
            // next.
            while (bitCount + n > 8u)
            {
                uint free = 8u - bitCount;
                WriteBits(value >> (int)(n - free), free);
                n -= free;
            }

            // The accumulator is never cleared, so the byte cast keeps only the last eight bits
            // shifted in.
            accumulator = (accumulator << (int)n) + (value & Masks[n]);
            bitCount += n;
            if (bitCount == 8u)
            {
                bitCount = 0u;
                buffer[length] = (byte)accumulator;
                length += 1;
            }
        }

        [Obsolete()]
        internal void WriteEndMarker()
        {
            WriteBits(nexaql.ptgndm, (uint)nexayw.uugero(99));
        }
    }
}
