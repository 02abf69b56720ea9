/*
 * Computes a table-driven 32-bit CRC one byte at a time, updating a running value that the caller
 * passes in and chains. The static constructor fills the 256-entry table once.
 */
using System;

#pragma warning disable 1591

namespace IronPdf.Extensions
{
    /// <summary>
    /// Crc 32 bit Reference
    /// </summary>
    internal static class Crc32
    {
        private static readonly UInt32[] Crc32Table;

        /// <summary>
        /// Crc32 (Byte value)
        /// </summary>
        public static UInt32 Crc32Value(UInt32 crc, Byte value)
        {
            // No starting or final inversion happens here, so the caller picks the seed and
            // finishes the value.
            return (Crc32Table[(Byte) (crc ^ value) & 0xFF] ^ (crc >> 8));
        }

        /// <summary>
        /// Crc32 (Byte range)
        /// </summary>
        public static UInt32 Crc32Value(UInt32 crc, Byte[] bytes, Int32 start, Int32 length)
        {
            // Clamps to the bytes left: 10 bytes, start 4, length 20 gives 6; a negative result
            // skips the loop.
            Int32 size = Math.Min(bytes.Length - start, length);

            for (Int32 i = 0; i < size; i++)
            {
                crc = (Crc32Table[(Byte) (crc ^ bytes[start + i]) & 0xFF] ^ (crc >> 8));
            }

            return crc;
        }

        static Crc32()
        {
            UInt32[] crcTable = new UInt32[16 * 16];
            for (UInt32 i = 0; i < 16 * 16; i++)
            {
                UInt32 t, s = i;
                for (Int32 j = 0; j < 8; j++)
                {
                    t = s;
                    // Eight right shifts per entry, folding in the constant whenever a set low bit
                    // drops out.
                    s = (t >> 1);
                    if ((t & 1) != 0)
                    {
                        s ^= 0xEDB88320;
                    }
                }

                crcTable[i] = s;
            }

            Crc32Table = crcTable;
        }
    }
}
