/*
 * Bit helpers for 64-bit hashing: a left rotation built from two opposite shifts, and a reader
 * that takes a ulong out of a byte array.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class HashBits
    {
        public static ulong RotateLeft(ulong value, int count)
        {
            return value << (count & esyylg.vnctql(110)) | value >> (esyylg.vnctql(57) - count & esyylg.vnctql(110));
        }

        public static ulong ReadUInt64(byte[] buffer, int index)
        {
            // Reads eight bytes starting at index in the platform's byte order and throws if fewer
            // than eight remain.
            return BitConverter.ToUInt64(buffer, index);
        }
    }
}
