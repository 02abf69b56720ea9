using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Reads primitive data types as binary values in a specific encoding.
    /// </summary>
    internal sealed class BlapBinaryReader : IDisposable
    {
        private Stream _stream;
        private Encoding _encoding;
        private bool _leaveOpen;

        /// <summary>
        /// Gets the underlying stream of the BinaryReader.
        /// </summary>
        public Stream BaseStream { get { return _stream; } }

        /// <summary>
        /// Initializes a new instance of the <see cref="BlapBinaryReader"/> class based on the supplied stream and using UTF8 encoding.
        /// </summary>
        /// <param name="input">The input stream.</param>
        public BlapBinaryReader(Stream input)
            : this(input, Encoding.UTF8, false) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="BlapBinaryReader"/> class based on the supplied stream and character encoding.
        /// </summary>
        /// <param name="input">The input stream.</param>
        /// <param name="encoding">The character encoding.</param>
        /// <param name="leaveOpen">Set to <c>true</c> to leave the stream opened upon disposal.</param>
        public BlapBinaryReader(Stream input, Encoding encoding, bool leaveOpen)
        {
            if (input == null) throw new ArgumentNullException("input");
            if (encoding == null) throw new ArgumentNullException("encoding");

            _stream = input;
            _encoding = encoding;
            _leaveOpen = leaveOpen;

            // Index 0 holds the partly consumed byte and up to 8 more bytes follow it, so a 64-bit
            // read that starts mid-byte still fits.
            _bitsCache = new byte[9];
        }

        protected void Dispose(bool disposing)
        {
            if (disposing && !_leaveOpen && _stream != null)
                _stream.Close();

            _stream = null;
            _encoding = null;
        }

        /// <summary>
        /// Releases all resources used by the current instance of the <see cref="BlapBinaryReader"/> class.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            this.Dispose(true);
        }

        /// <summary>
        /// Throws an <see cref="EndOfStreamException"/>.
        /// </summary>
        internal static void ThrowIfEndOfStream()
        {
            throw new EndOfStreamException(Resources.ResourceManager.GetString("IO_EOF_ReadBeyondEOF"));
        }


        #region Pre-read bits

        private byte[] _bitsCache;
        /// <summary>
        /// Number of bits already taken from _bitsCache[0], counted from the most significant bit.
        /// Zero means no partial byte is pending.
        /// </summary>
        private int _bitsOffset = 0;

        internal void ClearBits() { _bitsOffset = 0;}

        /// <summary>
        /// Makes sure that at least the given number of bits is available in the cache.
        /// </summary>
        /// <param name="count">The number of bits needed.</param>
        private void FillBits(int count)
        {
            // A pending partial byte stays at index 0, so new bytes go in from index 1. Otherwise
            // they overwrite index 0.
            bool hasBits = _bitsOffset != 0;
            int available = hasBits ? 8 - _bitsOffset : 0;
            if (count <= available)
                return;

            int missing = count - available;
            // Rounds up to whole bytes. For example, with 3 bits left and 12 needed, 9 are
            // missing, so 2 bytes are read.
            int byteCount = missing / 8 + (missing % 8 != 0 ? 1 : 0);
            // A short read throws, so TakeBits never sees an unfilled slot.
            if (_stream.Read(_bitsCache, hasBits ? 1 : 0, byteCount) != byteCount)
                ThrowIfEndOfStream();
        }

        /// <summary>
        /// Takes the given number of bits from the cache.
        /// </summary>
        /// <param name="count">The number of bits to take.</param>
        /// <returns>The bits, most significant first.</returns>
        private long TakeBits(int count)
        {
            // The rest of byte 0 is always consumed first. Any following bytes sit at indexes 1
            // and up, as FillBits placed them.
            int available = 8 - _bitsOffset;
            if (count < available)
            {
                long bits = ExtractBits(0, _bitsOffset, count);
                _bitsOffset += count;
                return bits;
            }

            long value = ExtractBits(0, _bitsOffset, available);
            _bitsOffset = 0;
            int remaining = count - available;
            if (remaining == 0)
                return value;

            int byteCount = remaining / 8;
            int index = 0;
            for (; index < byteCount; index++)
            {
                value <<= 8;
                value |= _bitsCache[index + 1];
            }

            // Any leftover bits come from the next unread byte. That byte is copied to index 0 so
            // it becomes the new partial byte, with _bitsOffset marking how much of it is used.
            _bitsOffset = remaining % 8;
            value <<= _bitsOffset;
            if (_bitsOffset > 0)
            {
                index++;
                value |= (byte)ExtractBits(index, 0, _bitsOffset);
                _bitsCache[0] = _bitsCache[index];
            }

            return value;
        }

        private int ExtractBits(int index, int offset, int count)
        {
            // Returns count bits starting offset bits from the top of the byte. For example, with
            // offset 2 and count 3, the byte is shifted right by 3 and masked with 0x07.
            int shift = 8 - count;
            return (_bitsCache[index] >> (shift - offset)) & (0xFF >> shift);
        }
        #endregion

        #region Read

        public bool ReadBoolean()
        {
            FillBits(1);
            return TakeBits(1) > 0;
        }

        /// <summary>
        /// Reads the given number of bits from the stream.
        /// </summary>
        /// <param name="count">The number of bits, from 1 to 64.</param>
        /// <returns>The bits, most significant first.</returns>
        public long ReadBits(int count)
        {
            if (count <= 0 || count > 64)
                throw new ArgumentOutOfRangeException("count");

            FillBits(count);
            return TakeBits(count);
        }

        /// <summary>
        /// Reads the next byte from the stream.
        /// </summary>
        /// <returns>An unsigned byte</returns>
        public byte ReadByte()
        {
            FillBits(8);
            // When aligned, FillBits put the byte at index 0 and the offset stays 0, so the bit
            // path is skipped.
            if (_bitsOffset == 0)
                return _bitsCache[0];

            return (byte)TakeBits(8);
        }

        /// <summary>
        /// Reads a two-byte unsigned integer from the current stream using big-endian encoding.
        /// </summary>
        /// <returns>A 16-bit unsigned integer.</returns>
        public ushort ReadUInt16()
        {
            FillBits(16);
            if (_bitsOffset == 0)
                return (ushort)(_bitsCache[1] | _bitsCache[0] << 8);

            return (ushort)TakeBits(16);
        }

        /// <summary>
        /// Reads a four-byte signed integer from the current stream using big-endian encoding.
        /// </summary>
        /// <returns>A 32-bit signed integer.</returns>
        public int ReadInt32()
        {
            FillBits(32);
            if (_bitsOffset == 0)
                return _bitsCache[3] | _bitsCache[2] << 8 | _bitsCache[1] << 16 | _bitsCache[0] << 24;

            return (int)TakeBits(32);
        }

        /// <summary>
        /// Reads an eight-byte signed integer from the current stream using big-endian encoding.
        /// </summary>
        /// <returns>A 64-bit signed integer.</returns>
        public long ReadInt64()
        {
            FillBits(64);
            if (_bitsOffset != 0)
                return TakeBits(64);

            // The low half is built as a uint so that a set top bit does not sign-extend into the
            // high 32 bits when combined.
            uint low = (uint)(_bitsCache[7] | _bitsCache[6] << 8 | _bitsCache[5] << 16 | _bitsCache[4] << 24);
            return (long)(_bitsCache[3] | _bitsCache[2] << 8 | _bitsCache[1] << 16 | _bitsCache[0] << 24) << 32 | low;
        }

        /// <summary>
        /// Reads a 32-bit encoded one byte at a time.
        /// </summary>
        public uint ReadEncodeUInt32()
        {
            byte infoByte = ReadByte();

            if ((infoByte & 0x80) == 0)
            {
                return infoByte;
            }

            if ((infoByte & 0x40) == 0)
            {
                // For example, 0x81 0x02 decodes to 0x0102, which is 258.
                return (uint)((infoByte & 0x7F) << 8 | ReadByte());
            }

            return (uint)((infoByte & 0x3F) << 24) | (uint)ReadByte() << 16 | (uint)ReadByte() << 8 | ReadByte();
        }

        public byte[] ReadEncoded()
        {
            // The result is at most 30 bits, so the cast to int never turns negative.
            int length = (int)ReadEncodeUInt32();

            if (length <= 0)
                return new byte[0];

            // For lengths above 255, any pending bits of a partial byte are dropped, so the block
            // is read from the next byte boundary.
            if (length > 0xFF)
                ClearBits();

            return ReadBytes(length);
        }

        public string ReadEncodedString()
        {
            int length = (int)ReadEncodeUInt32();
            if (length != 0)
            {
                byte[] bytes = ReadBytes(length);
                return _encoding.GetString(bytes, 0, bytes.Length);
            }
            else
            {
                return String.Empty;
            }
        }

        public DateTime ReadFlatDate()
        {
            ushort datePackage = ReadUInt16();

            int d = datePackage & 0x1F;
            int m = (datePackage >> 5) & 0x0F;

            return new DateTime((datePackage >> 9) + 1980, m, d);
        }

        public DateTime ReadDate()
        {
            // The year is stored as a variable-length number ahead of the same packed day and
            // month.
            uint y = ReadEncodeUInt32();
            ushort datePackage = ReadUInt16();

            int d = datePackage & 0x1F;
            int m = (datePackage >> 5) & 0x0F;

            return new DateTime((int)y, m, d);
        }

        public byte[] ReadBytes(int size)
        {
            if (size == 0) return new byte[0];
            // On a seekable stream, running past the end is detected before anything is read.
            if (_stream.CanSeek && size > _stream.Length - _stream.Position)
                ThrowIfEndOfStream();

            // When aligned, bytes come straight from the stream. When not aligned, each byte is
            // reassembled from the bits straddling two stream bytes.
            if (_bitsOffset == 0)
            {
                if (!_stream.CanSeek)
                    return ReadBytesInChunks(size);

                // read data
                byte[] result = new byte[size];
                _stream.Read(result, 0, size);
                return result;
            }

            // On a stream that cannot seek, the size is not checked up front, so the initial
            // capacity is capped at ChunkSize to avoid allocating a huge buffer for a bogus
            // length.
            using (MemoryStream output = new MemoryStream(_stream.CanSeek ? size : Math.Min(size, ChunkSize)))
            {
                for (int i = 0; i < size; i++)
                {
                    FillBits(8);
                    output.WriteByte((byte)TakeBits(8));
                }

                return output.ToArray();
            }
        }

        private const int ChunkSize = 81920;

        private byte[] ReadBytesInChunks(int size)
        {
            byte[] buffer = new byte[Math.Min(size, ChunkSize)];
            using (MemoryStream output = new MemoryStream(buffer.Length))
            {
                // Stream.Read may return fewer bytes than asked for, so reading loops until size
                // bytes are collected. A read of 0 means the end of the stream was reached and
                // throws.
                while (output.Length < size)
                {
                    int read = _stream.Read(buffer, 0, (int)Math.Min(buffer.Length, size - output.Length));
                    if (read <= 0)
                        ThrowIfEndOfStream();
                    output.Write(buffer, 0, read);
                }

                return output.ToArray();
            }
        }
        #endregion
    }
}
