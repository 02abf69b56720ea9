/*
 * Computes a CRC-32 (reflected polynomial 0xEDB88320) four bits at a time using a 16-entry table
 * that the static constructor fills once; both Update overloads fold each byte low nibble first,
 * then high, and neither inverts the value, so callers supply the starting and final steps.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class Crc32
    {
        private static readonly uint[] table;

        static Crc32()
        {
            uint poly = 0xedb88320;
            table = new uint[16];
            for (uint i = 0; i < table.Length; ++i)
            {
                uint temp = i;
                // Four shifts, one for each bit of the nibble index.
                for (int j = 4; j > 0; --j)
                {
                    if ((temp & 1) == 1)
                    {
                        temp = (uint)((temp >> 1) ^ poly);
                    }
                    else
                    {
                        temp >>= 1;
                    }
                }
                table[i] = temp;
            }
        }
        public static uint Update(uint crc, byte a)
        {
            // Folds in the low four bits of a, then the high four bits.
            crc = table[(crc ^ a) & 0x0f] ^ (crc >> 4);
            return table[(crc ^ (a / 16)) & 0x0f] ^ (crc >> 4);
        }
        public static uint Update(uint crc, byte[] a, int offset, int len)
        {
            // Clamps len to the bytes left after offset; a negative result skips the loop.
            len = Math.Min(a.Length - offset, len);

            for (int i = 0; i < len; ++i)
            {
                crc = table[(crc ^ a[offset + i]) & 0x0f] ^ (crc >> 4);
                crc = table[(crc ^ (a[offset + i] / 16)) & 0x0f] ^ (crc >> 4);
            }
            return crc;
        }
    }
}
