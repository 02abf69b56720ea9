/*
 * Computes a CRC with a 16-entry table built once in the static constructor, feeding each byte as
 * two 4-bit steps; callers carry the register value between Update calls.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class Crc32
    {
        private static readonly uint[] table;

        public static uint Update(uint crc, byte a)
        {
            // Folds in the low nibble first; the high nibble follows on the next line.
            crc = table[(crc ^ a) & 0x0f] ^ (crc >> 4);
            return table[(crc ^ (uint)(a >> 4)) & 0x0f] ^ (crc >> 4);
        }


        public static uint Update(uint crc, byte[] a, int offset, int count)
        {
            // Clamps to the bytes left in the array, so length 10, offset 8, count 5 processes 2
            // bytes.
            var end = Math.Min(a.Length - offset, count);

            for (var i = 0; i < end; i++) crc = Update(crc, a[offset + i]);
            return crc;
        }

        static Crc32()
        {
            var tbl = new uint[16];
            for (uint i = 0; i < 16; ++i)
            {
                var crc = i;
                // Four shifts, one per nibble bit, against the reflected polynomial.
                for (var j = 0; j < 4; ++j)
                {
                    var k = (int)crc & 1;
                    crc = crc >> 1;
                    if (k != 0)
                    {
                        crc ^= 0xedb88320;
                    }
                }

                tbl[i] = crc;
            }

            table = tbl;
        }
    }
}
