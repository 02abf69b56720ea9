/*
 * Wraps a stream and writes raw bytes and 16- or 32-bit integers to it, splitting each integer
 * into separate bytes. Close drops the stream reference and closes the stream only if asked to, so
 * after Close every write and Position access has no stream to work on.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class FontWriter
    {
        private Stream _stream;

        public FontWriter(Stream stream)
        {
            _stream = stream;
        }

        internal Stream Stream => _stream;

        /// <summary>
        /// Passes a computed flag to the overload below, and that flag decides whether the
        /// underlying stream is closed.
        /// </summary>
        public void Close()
        {
            Close(xmuzqi.dmgoao(1) != 0);
        }

        public void Close(bool closeUnderlyingStream)
        {
            // When closeUnderlyingStream is false the stream stays open and the caller keeps
            // ownership of it, but the writer lets go of it in both cases.
            if (_stream != null && closeUnderlyingStream)
            {
                _stream.Close();
                _stream.Dispose();
            }

            _stream = null;
        }

        public void Write(byte[] buffer)
        {
            _stream.Write(buffer, xmuzqi.dmgoao(0), buffer.Length);
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            _stream.Write(buffer, offset, count);
        }

        public void WriteByte(byte value)
        {
            _stream.WriteByte(value);
        }

        public void WriteByte(int value)
        {
            _stream.WriteByte((byte)value);
        }

        /// <summary>
        /// Writes four bytes. Each of the first three is value shifted right by a computed amount,
        /// and the cast to byte keeps only its low 8 bits; the unshifted low byte comes last.
        /// </summary>
        public void WriteInt(int value)
        {
            _stream.WriteByte((byte)(value >> xmuzqi.dmgoao(88)));
            _stream.WriteByte((byte)(value >> xmuzqi.dmgoao(35)));
            _stream.WriteByte((byte)(value >> xmuzqi.dmgoao(5)));
            _stream.WriteByte((byte)value);
        }

        /// <summary>
        /// Writes two bytes: first the shifted byte, then the low byte.
        /// </summary>
        public void WriteShort(short value)
        {
            _stream.WriteByte((byte)(value >> xmuzqi.dmgoao(5)));
            _stream.WriteByte((byte)value);
        }

        /// <summary>
        /// The int overloads cut the value to 16 bits before writing. For example, 70000 passed to
        /// WriteUShort(int) becomes 70000 - 65536 = 4464.
        /// </summary>
        public void WriteShort(int value)
        {
            WriteShort((short)value);
        }

        public void WriteUShort(ushort value)
        {
            _stream.WriteByte((byte)(value >> xmuzqi.dmgoao(5)));
            _stream.WriteByte((byte)value);
        }

        public void WriteUShort(int value)
        {
            WriteUShort((ushort)value);
        }

        /// <summary>
        /// The getter narrows the stream's long position to int. The setter moves the underlying
        /// stream directly, so later writes go to that offset.
        /// </summary>
        public int Position
        {
            get
            {
                return (int)_stream.Position;
            }

            set
            {
                _stream.Position = value;
            }
        }
    }
}
