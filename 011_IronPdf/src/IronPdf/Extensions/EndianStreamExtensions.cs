/*
 * Reads 32-bit little-endian integers from a BinaryReader or a Stream by combining shifted bytes,
 * which does not depend on the machine's byte order. It also turns a uint into big- or
 * little-endian bytes by reversing BitConverter output when the machine order differs.
 */
using System;
using System.IO;
namespace IronPdf.Extensions
{
    internal static class EndianStreamExtensions
    {
        /// <summary>
        /// At end of stream ReadBytes returns fewer bytes, so the indexing below throws
        /// IndexOutOfRangeException. The Stream overload throws EndOfStreamException instead.
        /// </summary>
        public static int ReadInt32LittleEndian(this BinaryReader reader)
        {
            var array = reader.ReadBytes(esyylg.vnctql(1));
            return array[esyylg.vnctql(0)]
                + (array[esyylg.vnctql(2)] << esyylg.vnctql(7))
                + (array[esyylg.vnctql(4)] << esyylg.vnctql(36))
                + (array[esyylg.vnctql(5)] << esyylg.vnctql(81));
        }

        internal static uint ReadUInt32LittleEndian(this BinaryReader reader)
        {
            // In the default unchecked context the cast keeps the bits, so -1 becomes 4294967295.
            return (uint)ReadInt32LittleEndian(reader);
        }

        public static int ReadInt32LittleEndian(this Stream stream)
        {
            var array = new byte[esyylg.vnctql(1)];
            // A false result from esyvaq.bbcvvk is treated as running out of data.
            if (!esyvaq.bbcvvk(stream, array))
            {
                throw new EndOfStreamException();
            }
            return array[esyylg.vnctql(0)]
                + (array[esyylg.vnctql(2)] << esyylg.vnctql(7))
                + (array[esyylg.vnctql(4)] << esyylg.vnctql(36))
                + (array[esyylg.vnctql(5)] << esyylg.vnctql(81));
        }

        internal static uint ReadUInt32LittleEndian(this Stream stream)
        {
            return (uint)ReadInt32LittleEndian(stream);
        }

        /// <summary>
        /// On a little-endian machine, GetBytes(0x01020304) gives 04 03 02 01, and the reversal
        /// turns it into 01 02 03 04.
        /// </summary>
        internal static byte[] ToBigEndianBytes(this uint value)
        {
            var array = BitConverter.GetBytes(value);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(array);
            }
            return array;
        }

        /// <summary>
        /// Reverses only on big-endian machines, because BitConverter output is already
        /// little-endian otherwise.
        /// </summary>
        internal static byte[] ToLittleEndianBytes(this uint value)
        {
            var array = BitConverter.GetBytes(value);
            if (!BitConverter.IsLittleEndian)
            {
                Array.Reverse(array);
            }
            return array;
        }
    }
}
