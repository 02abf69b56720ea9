/*
 * Supplies the 64-bit rotate and eight-byte read that MurmurHash3 applies to each block and tail
 * word.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class MurmurHashHelpers
    {
        public static ulong RotateLeft(ulong value, int count)
        {
            return value << (count & tomokh.bfpxhg(110)) | value >> (tomokh.bfpxhg(60) - count & tomokh.bfpxhg(110));
        }

        public static ulong ReadUInt64(byte[] buffer, int offset)
        {
            // Byte order follows the machine's endianness; fewer than eight bytes past offset
            // throws ArgumentException.
            return BitConverter.ToUInt64(buffer, offset);
        }
    }
}
