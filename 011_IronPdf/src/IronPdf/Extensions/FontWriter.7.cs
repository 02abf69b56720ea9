/*
 * Writes bytes and integers to a wrapped stream in big-endian order. The caller supplies the
 * stream and decides whether Close disposes it. After Close the reference is cleared and the
 * writer cannot be used again.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class FontWriter
    {
        private Stream _stream;

        public FontWriter(Stream stream) => _stream = stream;

        internal Stream Stream
        {
            get => _stream;
        }

        public void Close() => Close(true);

        /// <summary>
        /// Close(false) releases the writer but leaves the stream open for the caller. In both
        /// cases _stream becomes null, so any later write throws NullReferenceException.
        /// </summary>
        public void Close(bool dispose)
        {
            if (_stream != null && dispose)
            {
                _stream.Dispose();
            }

            _stream = null;
        }

        public void Write(byte[] value) => _stream.Write(value, 0, value.Length);

        public void Write(byte[] value, int index, int count) => _stream.Write(value, index, count);

        public void WriteByte(byte value) => _stream.WriteByte(value);

        public void WriteByte(int value) => _stream.WriteByte((byte)value);

        /// <summary>
        /// Writes the most significant byte first, and each cast keeps only the low 8 bits. For
        /// example, 0x01020304 is written as 01 02 03 04.
        /// </summary>
        public void WriteInt(int value)
        {
            _stream.WriteByte((byte)(value >> 24));
            _stream.WriteByte((byte)(value >> 16));
            _stream.WriteByte((byte)(value >> 8));
            _stream.WriteByte((byte)value);
        }

        public void WriteShort(short value)
        {
            _stream.WriteByte((byte)(value >> 8));
            _stream.WriteByte((byte)value);
        }

        /// <summary>
        /// The int is cut to its low 16 bits first; for example, 0x12345 is written as 23 45.
        /// </summary>
        public void WriteShort(int value) => WriteShort((short)value);

        public void WriteUInt(uint value)
        {
            _stream.WriteByte((byte)(value >> 24));
            _stream.WriteByte((byte)(value >> 16));
            _stream.WriteByte((byte)(value >> 8));
            _stream.WriteByte((byte)value);
        }

        public void WriteUShort(ushort value)
        {
            _stream.WriteByte((byte)(value >> 8));
            _stream.WriteByte((byte)value);
        }

        public void WriteUShort(int value) => WriteUShort((ushort)value);

        /// <summary>
        /// Reads and sets the position of the wrapped stream, so setting it needs a seekable
        /// stream; the long position is cast to int.
        /// </summary>
        public int Position
        {
            get => (int)_stream.Position;
            set => _stream.Position = value;
        }
    }
}
