/*
 * Writes raw bytes and big-endian integers to a wrapped stream, most significant byte first. Each
 * call goes straight to the stream with no buffering. After Close the reference is null, so any
 * later Write throws NullReferenceException.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class BigEndianStreamWriter
    {
        private Stream stream;

        public BigEndianStreamWriter(Stream output) => stream = output;

        internal Stream BaseStream => stream;

        public void Close() => Close(true);

        public void Close(bool disposeStream)
        {
            // The stream is disposed only when asked, but the reference is cleared either way, so
            // the writer stops using the stream in both cases.
            if (!(stream is null) && disposeStream)
                stream.Dispose();
            stream = null;
        }

        public void Write(byte[] buffer) => stream.Write(buffer, 0, buffer.Length);

        public void Write(byte[] buffer, int offset, int count) => stream.Write(buffer, offset, count);

        public void Write(byte value) => stream.WriteByte(value);

        /// <summary>
        /// Only the low byte of the int is written, so 0x1234 writes the single byte 0x34.
        /// </summary>
        public void Write(int value) => stream.WriteByte((byte) value);

        public void Write(short value)
        {
            // High byte first, so 0x1234 writes 0x12 and then 0x34.
            stream.WriteByte((byte) (value >> 8));
            stream.WriteByte((byte) value);
        }

        /// <summary>
        /// The int is cut to its low 16 bits before writing, so 0x12345 writes 0x23 and then 0x45.
        /// </summary>
        public void WriteInt16(int value) => Write((short) value);

        public void Write(uint value)
        {
            stream.WriteByte((byte) (value >> 24));
            stream.WriteByte((byte) (value >> 16));
            stream.WriteByte((byte) (value >> 8));
            stream.WriteByte((byte) value);
        }

        public void Write(ushort value)
        {
            stream.WriteByte((byte) (value >> 8));
            stream.WriteByte((byte) value);
        }

        public void WriteUInt16(int value) => Write((ushort) value);

        public int Position
        {
            // The stream's long position is narrowed to int.
            get => (int) stream.Position;
            set => stream.Position = (long) value;
        }
    }
}
