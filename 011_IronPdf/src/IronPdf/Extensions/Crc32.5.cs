using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Static class that provides support for CRC32 checksums.
    /// </summary>
    internal static class Crc32
    {
        private static readonly UInt32[] Crc32Table;

        /// <summary>
        /// Updates a running CRC with the value of a byte.
        /// </summary>
        /// <param name="crc">The running CRC to be updated.</param>
        /// <param name="value">The byte value to update the CRC with.</param>
        public static UInt32 Update(UInt32 crc, Byte value)
        {
            // Reflected (LSB-first) table step: the low byte of crc XOR value picks the entry, and
            // the remaining 24 bits shift down. The caller supplies any initial 0xFFFFFFFF and
            // final inversion, since neither is applied here.
            return Crc32Table[(crc ^ value) & 0xff] ^ crc >> 8;
        }

        /// <summary>
        /// Updates a running CRC with the values in a portion of a byte array.
        /// </summary>
        /// <param name="crc">The running CRC to be updated.</param>
        /// <param name="data">The byte array containing the data to update the CRC with.</param>
        /// <param name="offset">The offset in the data array to use data from.</param>
        /// <param name="length">The number of bytes to use from the data array.</param>
        public static UInt32 Update(UInt32 crc, Byte[] data, Int32 offset, Int32 length)
        {
            // Clamps length so reading never runs past the end of data; zero or negative length
            // returns crc unchanged. Offset beyond the array length also yields no iterations.
            var maxdataInt32 = Math.Min(data.Length - offset, length);
            for (var i = 0; i < maxdataInt32; i++)
            {
                crc = Crc32Table[(crc ^ data[offset + i]) & 0xff] ^ crc >> 8;
            }
            return crc;
        }

        static Crc32()
        {
            // generate the table of CRC remainders for all possible bytes
            Crc32Table = new UInt32[256];
            UInt32 crc;
            for (UInt32 i = 0; i < 256; i++)
            {
                crc = i;
                for (var j = 8; j > 0; j--)
                {
                    if ((crc & 1) == 1)
                    {
                        // 0xEDB88320 is the bit-reversed standard CRC-32 polynomial, matching the
                        // right-shifting update.
                        crc = (crc >> 1) ^ 0xEDB88320;
                    } else {
                        crc = crc >> 1;
                    }
                }
                Crc32Table[i] = crc;
            }
        }
    }
}
