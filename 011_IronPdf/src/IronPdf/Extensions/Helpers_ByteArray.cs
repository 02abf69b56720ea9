/*
 * Loads a whole stream into a byte array with a single read, then reads unsigned 8-, 16- and
 * 32-bit values at offsets added to a movable index. Multi-byte values are built from single-byte
 * reads, so a read that runs past the end gets zero for the missing bytes instead of throwing. The
 * index is shared state: callers set it or call Reset, and every offset is taken relative to it.
 */
using System;
using System.IO;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds the whole content of a stream in memory and reads bytes and integers from it.
    /// </summary>
    internal class Helpers_ByteArray
    {
        int _index;
        readonly byte[] _buffer;
        readonly int _length;
        readonly Stream _outputStream;

        internal Helpers_ByteArray( Stream outputStream )
        {
            _outputStream = outputStream;
            //If the stream or ByteArray is abnormally large then throw an exception instead
            if (_outputStream.Length > 2147483647)
            {
                throw new ArgumentException("The file is too large to convert to byte array",
                                            "sourceIO.Length");
            }
            // Rewinding first makes the buffer hold the whole stream, whatever position the caller
            // left it at.
            _outputStream.Position = 0;
            _length = (int) _outputStream.Length;
            _buffer = new Byte[_length];
            _outputStream.Read( _buffer, 0, _length );
        }

        /// <summary>
        /// Copies in 64 KiB chunks until Read returns zero, and each pass writes only the count
        /// actually read.
        /// </summary>
        static void CopyToStreamInternal( Stream input, Stream output )
        {
            var buffer = new byte[0x10000];
            int counter;
            while ((counter = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, counter);
            }
        }

        /// <summary>
        ///    Returns the byte at the given offset from the current index, or zero past the end.
        /// </summary>
        internal byte ReadByte( int offset )
        {
            if (_index + offset >= _length)
            {
                return 0;
            }
            return _buffer[_index + offset];
        }

        internal uint ReadUInt32( int offset, bool bigEndian )
        {
            if (!bigEndian)
            {
                // Little-endian puts the low half first: bytes 01 00 02 00 give 1 + 2 * 65536 =
                // 131073.
                return (uint)(ReadUInt16(offset, false) + ReadUInt16(offset + 2, false) * 65536);
            }
            return (uint)(ReadUInt16(offset, true) * 65536 + ReadUInt16(offset + 2, true));
        }

        internal ushort ReadUInt16( int offset, bool bigEndian )
        {
            // For bytes 12 34, big-endian gives 0x12 * 256 + 0x34 = 0x1234, and little-endian
            // gives 0x3412.
            return (ushort)(bigEndian
                ? ReadByte(offset) * 256 + ReadByte(offset + 1)
                : ReadByte(offset) + ReadByte(offset + 1) * 256);
        }

        internal int Index
        {
            get { return _index; }
            set { _index = value; }
        }

        public void Reset()
        {
            _index = 0;
        }

        public byte[] Buffer
        {
            get { return _buffer; }
        }

        public int Length
        {
            get { return _length; }
        }

        public Stream SourceStream
        {
            get { return _outputStream; }
        }
    }
}
