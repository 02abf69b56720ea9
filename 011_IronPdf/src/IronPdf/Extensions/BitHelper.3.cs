/*
 * Rotates a 64-bit value left, masking the shift counts with the same mask on both shifts, and
 * reads a UInt64 from a byte array at an offset.
 */
using System;
namespace IronPdf.Extensions
{
    internal static class BitHelper
    {
        public static UInt64 RotateLeft(UInt64 value, Int32 count)
        {
            return (value << (count & wxfbbf.ohecwr(110))) | (value >> (wxfbbf.ohecwr(60) - count & wxfbbf.ohecwr(110)));
        }
        public static UInt64 ReadUInt64(Byte[] buffer, Int32 offset)
        {
            return BitConverter.ToUInt64(buffer, offset);
        }
    }
}
