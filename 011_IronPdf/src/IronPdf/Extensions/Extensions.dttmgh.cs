/*
 * Wraps a Stream and writes integers most significant byte first, one WriteByte call per byte.
 * Byte arrays pass through unchanged, and Close releases the stream reference.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class BigEndianStreamWriter
    {
        private Stream stream;

        public BigEndianStreamWriter(Stream stream)
        {
            this.stream = stream;
        }

        /// <summary>
        /// Disposes the stream only when closeStream is true, but always drops the reference, so
        /// any later write or Position access throws NullReferenceException.
        /// </summary>
        public void Close(bool closeStream)
        {
            if (!(stream is null) && closeStream)
            {
                stream.Close();
                stream.Dispose();
            }
            stream = null;
        }

        public void Close()
        {
            Close(true);
        }

        /// <summary>
        /// Narrows the stream's long position to int, so the value is meaningful only up to
        /// int.MaxValue.
        /// </summary>
        public int Position
        {
            get
            {
                return (int)stream.Position;
            }
            set
            {
                stream.Position = value;
            }
        }

        public void WriteByte(byte value)
        {
            stream.WriteByte(value);
        }

        /// <summary>
        /// Keeps the low 8 bits: 0x1FF writes 0xFF.
        /// </summary>
        public void WriteByte(int value)
        {
            stream.WriteByte((byte)value);
        }

        /// <summary>
        /// Writes the high byte, then the low byte: -2 (0xFFFE) writes 0xFF, 0xFE.
        /// </summary>
        public void WriteShort(short value)
        {
            stream.WriteByte((byte)(value >> 8));
            stream.WriteByte((byte)value);
        }

        /// <summary>
        /// The cast keeps the low 16 bits, so 0x12345 writes 0x23, 0x45.
        /// </summary>
        public void WriteShort(int value)
        {
            WriteShort((short)value);
        }

        public void WriteUShort(ushort value)
        {
            stream.WriteByte((byte)(value >> 8));
            stream.WriteByte((byte)value);
        }

        public void WriteUShort(int value)
        {
            WriteUShort((ushort)value);
        }

        /// <summary>
        /// 0x01020304 writes 01, 02, 03, 04 in that order.
        /// </summary>
        public void WriteUInt(uint value)
        {
            stream.WriteByte((byte)(value >> 24));
            stream.WriteByte((byte)(value >> 16));
            stream.WriteByte((byte)(value >> 8));
            stream.WriteByte((byte)value);
        }

        public void Write(byte[] buffer)
        {
            stream.Write(buffer, 0, buffer.Length);
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            stream.Write(buffer, offset, count);
        }

        internal Stream BaseStream
        {
            get
            {
                return stream;
            }
        }
    }
}
