using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides an opaque abstraction around a <see cref="Stream"/>.
    /// </summary>
    internal class BigEndianWriter
    {
        private Stream stream;

        /// <summary>
        /// Instantiates the receiver based on the given stream.
        /// </summary>
        /// <param name="stream"><see cref="Stream"/> to write to.</param>
        public BigEndianWriter(Stream stream)
        {
            this.stream = stream;
        }

        /// <summary>
        /// Provides direct access of the underlying stream to inside the assembly.
        /// </summary>
        internal Stream BaseStream => stream;

        /// <summary>
        /// Closes the underlying stream, releasing any system resources associated with it.
        /// </summary>
        public void Close()
        {
            Close(true);
        }

        public void Close(bool disposing)
        {
            if (stream != null && disposing)
            {
                stream.Close();
                stream.Dispose();
            }

            stream = null;
        }

        public void Write(byte[] buffer) => stream.Write(buffer, 0, buffer.Length);

        public void Write(byte[] buffer, int offset, int count) => stream.Write(buffer, offset, count);

        public void Write(byte value) => stream.WriteByte(value);

        public void Write(int value) => stream.WriteByte((byte)value);

        public void WriteInt32(int value)
        {
            stream.WriteByte((byte)(value >> 24));
            stream.WriteByte((byte)(value >> 16));
            stream.WriteByte((byte)(value >> 8));
            stream.WriteByte((byte)value);
        }

        /// <summary>
        /// Writes a <see cref="short"/> to the stream in big-endian order.
        /// </summary>
        public void Write(short value)
        {
            stream.WriteByte((byte)(value >> 8));
            stream.WriteByte((byte)value);
        }

        public void WriteInt16(int value) => Write((short)value);

        public void Write(uint value)
        {
            stream.WriteByte((byte)(value >> 24));
            stream.WriteByte((byte)(value >> 16));
            stream.WriteByte((byte)(value >> 8));
            stream.WriteByte((byte)value);
        }

        public void Write(ushort value)
        {
            stream.WriteByte((byte)(value >> 8));
            stream.WriteByte((byte)value);
        }

        public void WriteUInt16(int value) => Write((ushort)value);

        /// <summary>
        /// Gets or sets the position in the underlying stream for the next write operation.
        /// </summary>
        public int Position
        {
            get => (int)stream.Position;
            set => stream.Position = value;
        }
    }
}
