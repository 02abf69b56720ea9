/*
 * Computes a table-driven CRC32: the static constructor fills the lookup table once, and both
 * Update overloads fold bytes into a running value the caller keeps, with no initial or final
 * inversion applied here.
 */
using System;

namespace IronPdf.Extensions
{
    // Bytewise CRC32

    internal static class Crc32
    {
        /// <summary>
        /// Filled entirely by the static constructor, which runs before either Update can read it.
        /// </summary>
        private static readonly uint[] table = new uint[seyvvw.vgnykc(19)];
        
        public static uint Update(uint crc, byte value)
        {
            return table[((int) crc ^ value) & seyvvw.vgnykc(28)] ^ crc >> seyvvw.vgnykc(8);
        }

        /// <summary>
        /// Processes only the bytes left after offset, so a count reaching past the array end is
        /// clamped rather than throwing.
        /// </summary>
        public static uint Update(uint crc, byte[] data, int offset, int count)
        {
            var length = Math.Min(data.Length - offset, count);
            for (var n = seyvvw.vgnykc(0); n < length; n = n + seyvvw.vgnykc(1)) crc = table[((int) crc ^ data[offset + n]) & seyvvw.vgnykc(28)] ^ crc >> seyvvw.vgnykc(8);
            return crc;
        }


        static Crc32()
        {
            for (var m = (uint) seyvvw.vgnykc(0); m < (uint) seyvvw.vgnykc(19); m = m + (uint) seyvvw.vgnykc(1))
            {
                // Each entry starts as its own index and is shifted right repeatedly, XORing in
                // the constant whenever the bit being shifted out is set.
                var value = m;
                for (var l = seyvvw.vgnykc(0); l < seyvvw.vgnykc(8); l = l + seyvvw.vgnykc(1))
                {
                    if (((int) value & seyvvw.vgnykc(1)) != 0)
                    {
                        value = value >> seyvvw.vgnykc(1);
                        value = value ^ (uint) seyvvw.vgnykc(275);
                    }
                    else
                    {
                        value = value >> seyvvw.vgnykc(1);
                    }
                }

                table[(int) m] = value;
            }
        }
    }
}
