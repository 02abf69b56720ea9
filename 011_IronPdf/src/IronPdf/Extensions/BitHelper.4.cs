/*
 * Two bit helpers for the hash code: a rotation built from a masked left shift OR-ed with the
 * complementary right shift, and a machine-endian ulong read.
 */
using System;
namespace IronPdf.Extensions
{
    internal static class BitHelper
    {
        public static ulong RotateLeft(ulong value, int shift)
        {
            return value << (shift & ywnjqh.llstbb(110)) | value >> (ywnjqh.llstbb(60) - shift & ywnjqh.llstbb(110));
        }
        public static ulong ReadUInt64(byte[] buffer, int offset)
        {
            return BitConverter.ToUInt64(buffer, offset);
        }
    }
}
