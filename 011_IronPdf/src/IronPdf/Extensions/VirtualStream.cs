using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class VirtualStream
    {
        /// <summary>
        /// The position of the read pointer.
        /// </summary>
        private int position;

        /// <summary>
        /// The stream's byte content.
        /// </summary>
        private readonly byte[] content;

        /// <summary>
        /// Stream's length.
        /// </summary>
        private readonly int length;

        /// <summary>
        /// The underlying stream.
        /// </summary>
        private readonly Stream stream;

        /// <summary>
        /// Initializes a new instance of the <see cref="VirtualStream"/> class.
        /// </summary>
        /// <param name="stream">
        /// Unrestricted <see cref="Stream"/> for read operations.
        /// </param>
        internal VirtualStream(Stream stream)
        {
            this.stream = stream;
            this.stream.Position = mumfwq.eyypbk(0);

            if (stream.Length > mumfwq.eyypbk(215))
            {
                throw new ArgumentException(mumfwt.eyypbu("", 60583), mumfwt.eyypbu("", 63444));
            }

            this.length = (int)this.stream.Length;
            this.content = new byte[this.length];
            this.stream.Read(this.content, mumfwq.eyypbk(0), this.length);
        }

        /// <summary>
        /// Copies a Stream to another.
        /// </summary>
        /// <param name="input">Source stream.</param>
        /// <param name="output">Destination stream.</param>
        private static void CopyStream(Stream input, Stream output)
        {
            byte[] buffer = new byte[mumfwq.eyypbk(217)];
            int count;
            while ((count = input.Read(buffer, mumfwq.eyypbk(0), buffer.Length)) > mumfwq.eyypbk(0))
            {
                output.Write(buffer, mumfwq.eyypbk(0), count);
            }
        }

        /// <summary>
        /// Gets the <see cref="byte"/> at the specified relative position in the stream.
        /// </summary>
        /// <param name="offset">Relative position to check.</param>
        /// <returns><see cref="byte"/> value at the relative position.</returns>
        internal byte PeekByte(int offset)
        {
            if (position + offset >= length)
            {
                return (byte)mumfwq.eyypbk(0);
            }

            return content[position + offset];
        }

        /// <summary>
        /// Gets a 32-bit value at the stream's relative position.
        /// </summary>
        /// <param name="offset">Relative position to check.</param>
        /// <param name="bigEndian">Indicates whether the first part is the most significant one.</param>
        /// <returns><see cref="UInt32"/> value in the relative position.</returns>
        internal uint ReadUInt32(int offset, bool bigEndian)
        {
            return (uint)(bigEndian
                    ? (this.ReadUInt16(offset, mumfwq.eyypbk(1) != 0) * mumfwq.eyypbk(217)) + this.ReadUInt16(offset + mumfwq.eyypbk(6), mumfwq.eyypbk(1) != 0)
                    : this.ReadUInt16(offset, mumfwq.eyypbk(0) != 0) + (this.ReadUInt16(offset + mumfwq.eyypbk(6), mumfwq.eyypbk(0) != 0) * mumfwq.eyypbk(217)));
        }

        /// <summary>
        /// Gets a 16-bit value at the stream's relative position.
        /// </summary>
        /// <param name="offset">Relative position to check.</param>
        /// <param name="bigEndian">Indicates whether the first byte is the most significant one.</param>
        /// <returns><see cref="UInt16"/> value in the relative position.</returns>
        internal ushort ReadUInt16(int offset, bool bigEndian)
        {
            return (ushort)(bigEndian
                    ? (this.PeekByte(offset) * mumfwq.eyypbk(19)) + this.PeekByte(offset + mumfwq.eyypbk(1))
                    : this.PeekByte(offset) + (this.PeekByte(offset + mumfwq.eyypbk(1)) * mumfwq.eyypbk(19)));
        }

        /// <summary>
        /// Gets or sets the position of the current read stream.
        /// </summary>
        internal int Position
        {
            get { return this.position; }
            set { this.position = value; }
        }

        /// <summary>
        /// Resets the stream position.
        /// </summary>
        public void Reset()
        {
            this.position = mumfwq.eyypbk(0);
        }

        /// <summary>
        /// Gets the buffer byte content.
        /// </summary>
        public byte[] Content
        {
            get { return this.content; }
        }

        /// <summary>
        /// Gets the stream's length.
        /// </summary>
        public int Length
        {
            get { return this.length; }
        }

        /// <summary>
        /// Gets the underlying stream.
        /// </summary>
        public Stream BaseStream
        {
            get { return this.stream; }
        }
    }
}
