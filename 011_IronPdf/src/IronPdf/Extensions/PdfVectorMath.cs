/*
 * Converts between 32-bit integers and their four bytes. The readers assemble little-endian values
 * from a BinaryReader or Stream, and the two byte methods emit a fixed byte order whatever the
 * platform's order is.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal static class PdfVectorMath
    {
        public static Int32 ReadInt32(this BinaryReader binary)
        {
            var value = binary.ReadBytes(4);
            return value[0] | (value[1] << 8) | (value[2] << 16) | (value[3] << 24);
        }

        /// <summary>
        /// The cast reinterprets the bits, so bytes FF FF FF FF give 4294967295 rather than -1.
        /// </summary>
        internal static UInt32 ReadUint32(this BinaryReader reader) => (UInt32)ReadInt32(reader);


        public static Int32 ReadInt32(this Stream stream)
        {
            var array = new Byte[4];

            // If oqlhly.sdtsui returns false, the read fails with EndOfStreamException.
            if (!oqlhly.sdtsui(stream, array))
            {
                throw new EndOfStreamException();
            }

            return array[0] | (array[1] << 8) | (array[2] << 16) | (array[3] << 24);
        }

        internal static UInt32 ReadUint32(this Stream stream) =>
            (UInt32)ReadInt32(stream);


        /// <summary>
        /// Returns big-endian bytes, so 0x01020304 gives 01 02 03 04.
        /// </summary>
        internal static Byte[] UnpackInt32(this UInt32 value)
        {
            var result = BitConverter.GetBytes(value);

            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(result);
            }

            return result;
        }

        /// <summary>
        /// Returns little-endian bytes, so 0x01020304 gives 04 03 02 01.
        /// </summary>
        internal static Byte[] PacketInt32(this UInt32 value)
        {
            var result = BitConverter.GetBytes(value);

            if (!BitConverter.IsLittleEndian)
            {
                Array.Reverse(result);
            }

            return result;
        }

    }
}
