/*
 * Extension methods convert between 32-bit integers and big- or little-endian bytes: readers
 * assemble four bytes most-significant first, unsigned readers reinterpret the signed result, and
 * writers flip BitConverter's host-order bytes when needed.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.IO;
    using System.Text;

    internal static class Endian
    {
        public static int BigEndianInt32(this BinaryReader reader)
        {
            // At end of input ReadBytes returns fewer than four bytes, and then indexing b[3]
            // throws IndexOutOfRangeException.
            byte[] b = reader.ReadBytes(4);
            // b[0] is the highest byte here, so bytes 00 00 02 01 give 0x0201, which is 513.
            int val = (b[0] << 24) +
                (b[1] << 16) +
                (b[2] << 8) +
                b[3];

            return val;
        }

        internal static uint BigEndianUInt32(this BinaryReader reader)
        {
            // The bits are reinterpreted, so FF FF FF FF reads as -1 and becomes 4294967295.
            return (uint)reader.BigEndianInt32();
        }

        public static int BigEndianInt32(this Stream stream)
        {
            byte[] val = new byte[4];

            // Only a read of zero bytes counts as end of stream.
            if (stream.Read(val, 0, val.Length) == 0)
                throw new EndOfStreamException();

            int val2 = (val[0] << 24) +
                (val[1] << 16) +
                (val[2] << 8) +
                val[3];

            return val2;
        }

        internal static uint BigEndianUInt32(this Stream stream)
        {
            return (uint)stream.BigEndianInt32();
        }

        internal static byte[] ToBigEndianByteArray(this uint value)
        {
            byte[] array = BitConverter.GetBytes(value);

            // On a little-endian host, 513 comes out as 01 02 00 00, and reversing gives 00 00 02
            // 01.
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(array);
            }

            return array;
        }

        internal static byte[] ToLittleEndianByteArray(this uint value)
        {
            byte[] array = BitConverter.GetBytes(value);

            if (BitConverter.IsLittleEndian != true)
            {
                Array.Reverse(array);
            }

            return array;
        }
    }
}
