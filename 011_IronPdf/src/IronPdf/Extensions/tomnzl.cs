/*
 * Builds a lookup table once in the static constructor, then uses it to fold a single byte or a
 * byte range into a running checksum value. Callers pass the returned value back in to continue
 * over more data.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class tomnzl
    {
        static tomnzl()
        {
            uint[] table = new uint[tomokh.bfpxhg(19)];
            for (uint i = (uint)tomokh.bfpxhg(0); i < (uint)tomokh.bfpxhg(19); i += (uint)tomokh.bfpxhg(1))
            {
                var p = i;
                for (int j = tomokh.bfpxhg(0); j < tomokh.bfpxhg(8); ++j)
                {
                    // The low bit, tested before the shift, decides whether the constant is XORed
                    // in after it.
                    var m = (int)p & tomokh.bfpxhg(1);
                    if (m != 0)
                        p = (p >> tomokh.bfpxhg(1)) ^ (uint)tomokh.bfpxhg(212);
                    else
                        p = p >> tomokh.bfpxhg(1);
                }

                table[i] = p;
            }

            crcTable = table;
        }

        public static uint hmvswo(uint crc, byte value)
        {
            // Mixes value into crc's masked low bits to pick an entry, then combines that entry
            // with crc's shifted-down remaining bits.
            return crcTable[(crc ^ value) & tomokh.bfpxhg(28)] ^ (crc >> tomokh.bfpxhg(8));
        }

        public static uint hmvswp(uint crc, byte[] buffer, int offset, int count)
        {
            // Clamps count to the bytes left after offset. If offset is past the end, c is
            // negative, the loop never runs, and crc comes back unchanged.
            int c = Math.Min(buffer.Length - offset, count);

            for (int i = tomokh.bfpxhg(0); i < c; i++)
                crc = crcTable[(crc ^ buffer[offset + i]) & tomokh.bfpxhg(28)] ^ (crc >> tomokh.bfpxhg(8));

            return crc;
        }

        /// <summary>
        /// Filled by the static constructor before any method can read it.
        /// </summary>
        private static readonly uint[] crcTable;
    }
}
