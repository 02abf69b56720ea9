/*
 * Wraps a Stream and writes bytes and 16- or 32-bit integers to it in big-endian order, most
 * significant byte first, with one WriteByte call per byte. Close hands the wrapped stream back
 * for disposal and clears the reference, so any later write or Position access throws a
 * NullReferenceException.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class FontStreamWriter
    {
        internal Stream BaseStream { get { return stream; } }

        private Stream stream;

        public FontStreamWriter(Stream stream)
        {
            this.stream = stream;
        }

        public void Close()
        {
            Close(true);
        }

        /// <summary>
        /// Only closes and disposes when disposing is true, but always clears the reference;
        /// Close(false) drops the stream without closing it, and a second Close call is harmless
        /// because of the null check.
        /// </summary>
        public void Close(bool disposing)
        {
            if (stream != null && disposing)
            {
                stream.Close();
                stream.Dispose();
            }

            stream = null;
        }

        public void Write(byte[] buffer)
        {
            stream.Write(buffer, 0, buffer.Length);
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            stream.Write(buffer, offset, count);
        }

        public void WriteByte(byte value)
        {
            stream.WriteByte(value);
        }

        /// <summary>
        /// Keeps only the low 8 bits, so 300 (0x12C) writes 0x2C, which is 44.
        /// </summary>
        public void WriteByte(int value)
        {
            stream.WriteByte((byte) value);
        }

        /// <summary>
        /// Each shift then byte cast keeps one octet, so 0x01020304 is written as 01 02 03 04.
        /// </summary>
        public void WriteInt32(int value)
        {
            stream.WriteByte((byte) (value >> 24));
            stream.WriteByte((byte) (value >> 16));
            stream.WriteByte((byte) (value >> 8));
            stream.WriteByte((byte) value);
        }

        public void WriteInt16(short value)
        {
            stream.WriteByte((byte) (value >> 8));
            stream.WriteByte((byte) value);
        }

        /// <summary>
        /// Narrows to 16 bits first, so 70000 (0x11170) is written as 0x11 0x70.
        /// </summary>
        public void WriteInt16(int value)
        {
            WriteInt16((short) value);
        }

        public void WriteUInt32(uint value)
        {
            stream.WriteByte((byte) (value >> 24));
            stream.WriteByte((byte) (value >> 16));
            stream.WriteByte((byte) (value >> 8));
            stream.WriteByte((byte) value);
        }

        public void WriteUInt16(ushort value)
        {
            stream.WriteByte((byte) (value >> 8));
            stream.WriteByte((byte) value);
        }

        public void WriteUInt16(int value)
        {
            WriteUInt16((ushort) value);
        }

        /// <summary>
        /// The getter narrows the stream's long position to int, so it only represents positions up
        /// to int.MaxValue.
        /// </summary>
        public int Position { get { return (int) stream.Position; } set { stream.Position = value; } }
    }
}
