/*
 * Reads two-byte little-endian values from a BinaryReader or a Stream, and writes a UInt32 as four
 * little-endian bytes. The unsigned readers cast the signed readers' result, which combines both
 * bytes as unsigned values and so lies in 0 to 65535.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    static class BinaryReaderExtensions
    {
        public static Int32 ReadInt16LittleEndian(this System.IO.BinaryReader reader)
        {
            var b = reader.ReadBytes(2);

            // Low byte first: bytes 0x34, 0x12 give 0x34 + 0x1200 = 4660, and 0xFF, 0xFF give
            // 65535, never a negative value. If ReadBytes returns fewer than two bytes at end of
            // stream, indexing b[1] throws IndexOutOfRangeException.
            return b[0] + (b[1] << 8);
        }

        internal static UInt32 ReadUInt16LittleEndian(this System.IO.BinaryReader reader)
        {
            return (UInt32)reader.ReadInt16LittleEndian();
        }

        public static Int32 ReadInt16LittleEndian(this System.IO.Stream stream)
        {
            byte[] buffer = new byte[2];
            // A stream that ends before both bytes are read raises EndOfStreamException.
            int read = 0;
            while (read < 2)
            {
                // Stream.Read may return fewer bytes than asked for, so the loop keeps filling the
                // rest of the buffer.
                int n = stream.Read(buffer, read, 2 - read);
                if (n == 0)
                {
                    throw new EndOfStreamException();
                }
                read += n;
            }

            return buffer[0] + (buffer[1] << 8);
        }

        internal static UInt32 ReadUInt16LittleEndian(this System.IO.Stream stream)
        {
            return (UInt32)stream.ReadInt16LittleEndian();
        }

        internal static byte[] GetLittleEndianBytes(this UInt32 value)
        {
            var bytes = System.BitConverter.GetBytes(value);
            // BitConverter follows the host's byte order, so reversing on big-endian hosts makes
            // 0x01020304 come out as 04 03 02 01 on every host.
            if (BitConverter.IsLittleEndian == false)
            {
                Array.Reverse(bytes);
            }
            return bytes;
        }

        internal static byte[] ToLittleEndianBytes(this UInt32 value)
        {
            var bytes = System.BitConverter.GetBytes(value);
            if (BitConverter.IsLittleEndian == false)
            {
                Array.Reverse(bytes);
            }
            return bytes;
        }
    }
}
