/*
 * Copies a stream's whole content into memory once, at construction, then reads single bytes and
 * unsigned 16- and 32-bit integers in either byte order. Every read position is added to the
 * settable Offset, so callers can move a base point and read fields relative to it. ReadUInt32 is
 * built from ReadUInt16, which is built from ReadByte, so bytes at or past the end read as 0
 * instead of failing.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     Reads bytes and integers at offsets from the buffered content of a stream.
    /// </summary>
    internal class ByteStreamReader
    {
        private int _offset;
        private readonly byte[] _buffer;
        private readonly int _length;
        private readonly Stream _stream;

        internal ByteStreamReader(Stream stream)
        {
            {
                _stream = stream;

                // Only streams longer than 24 bytes are accepted, so a stream of exactly 24 bytes
                // throws. The stream must be able to report its Length.
                if (_stream.Length > 24)
                {
                    _length = (int)_stream.Length;
                }
                else
                {
                    throw new ArgumentException("Stream length is less than 24 bytes", "streamParameter");
                }
            }
            ;
            {
                _buffer = new byte[_length];
                // Rewinds so the buffer starts at the stream's beginning wherever the caller left
                // it; Read may return fewer bytes than asked, hence the loop, and if the stream
                // ends early the rest of the buffer stays zero.
                _stream.Position = 0;
                int read = 0, n;
                while (read < _length && (n = _stream.Read(_buffer, read, _length - read)) > 0) read += n;
            }
            ;
        }

        private static void CopyStream(Stream source, Stream destination)
        {
            byte[] chunk = new Byte[0x1000];
            int count;
            while ((count = source.Read(chunk, 0, chunk.Length)) > 0)
            {
                destination.Write(chunk, 0, count);
            }
        }

        internal byte ReadByte(int position)
        {
            return _offset + position >= _length ? (byte)0 : _buffer[_offset + position];
        }

        /// <summary>
        /// Big-endian bytes 01 02 03 04 give 0x0102 * 0x10000 + 0x0304 = 0x01020304; little-endian
        /// gives 0x0201 + 0x0403 * 0x10000 = 0x04030201.
        /// </summary>
        internal uint ReadUInt32(int position, bool bigEndian)
        {
            return (bigEndian
                ? ReadUInt16(position, true) * 0x10000u + ReadUInt16(position + 2, true)
                : ReadUInt16(position, false) + ReadUInt16(position + 2, false) * 0x10000u);
        }

        internal ushort ReadUInt16(int position, bool bigEndian)
        {
            return (bigEndian
                ? (ushort)(this.ReadByte(position) * 0x100 + this.ReadByte(position + 1))
                : (ushort)(this.ReadByte(position) + this.ReadByte(position + 1) * 0x100));
        }

        internal int Offset
        {
            get { return _offset; }
            set { _offset = value; }
        }

        public void ResetOffset()
        {
            _offset = 0;
        }

        public byte[] Buffer
        {
            get { return _buffer; }
        }

        public int Length
        {
            get { return _length; }
        }

        public Stream Stream
        {
            get { return _stream; }
        }
    }
}
