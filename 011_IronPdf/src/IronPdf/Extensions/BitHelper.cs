/*
 * Reads a 64-bit unsigned integer from a byte array and rotates the bits of such values to the
 * left.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class BitHelper
    {
        public static ulong ReadUInt64(byte[] bytes, int offset)
        {
            // BitConverter reads the eight bytes in the machine's native byte order.
            return BitConverter.ToUInt64(bytes, offset);
        }

        public static ulong RotateLeft(ulong value, int count)
        {
            return value << (count & fvedlp.igfdbs(114)) | value >> (fvedlp.igfdbs(43) - count & fvedlp.igfdbs(114));
        }
    }
}
