using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class ZBinaryReader : IDisposable
    {
        private Stream _input;
        private System.Text.Encoding _encoding;
        private readonly bool _leaveOpen;

        // used for all in-place data manipulation
        private byte[] _buffer = new byte[16];
        private int _nextWrite = 0; // bits of _buffer[0] already taken; 0 when no partial byte is pending

        public Stream ByteFlow => _input;

        public ZBinaryReader(Stream ByteFlowNew)
            : this(ByteFlowNew, System.Text.Encoding.UTF8, false)
        {
        }

        public ZBinaryReader(Stream ByteFlowNew, System.Text.Encoding encoding, bool leaveOpen)
        {
            _input = ByteFlowNew ?? throw new ArgumentNullException(nameof(ByteFlowNew));
            _encoding = encoding ?? throw new ArgumentNullException(nameof(encoding));
            _leaveOpen = leaveOpen;
        }

        protected void Dispose(bool disposing)
        {
            if (disposing && _input != null && !_leaveOpen)
            {
                _input.Close();
            }

            _input = null;
            _encoding = null;
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            Dispose(true);
        }

        /// <summary>
        /// Place the "throw new Exception" function into a small method, so that the original function
        /// is easier to inline.
        /// </summary>
        internal static void ThrowEndOfStreamException()
        {
            throw new EndOfStreamException("Unable to read beyond the end of the stream.");
        }

        internal void ClearBits()
        {
            // drop the remaining bits of the current byte
            _nextWrite = 0;
        }

        public bool ReadBit()
        {
            /* initialize if required */
            RefillBitBuffer(1);

            return TakeFromBitBuffer(1) > 0;
        }

        public long ReadBits(int bits)
        {
            if (bits <= 0 || bits > 64)
            {
                throw new ArgumentOutOfRangeException(nameof(bits));
            }

            /* initialize if required */
            RefillBitBuffer(bits);

            /* handle bits directly in buffer */
            return (long)TakeFromBitBuffer(bits);
        }

        public byte ReadByte()
        {
            RefillBitBuffer(8);
            if (_nextWrite == 0)
            {
                // nothing in buffer, read direct from stream
                return _buffer[0];
            }

            return (byte)TakeFromBitBuffer(8);
        }

        public byte[] ReadBytes(int count)
        {
            switch (count)
            {
                case 0:
                    return new byte[0];
            }

            if (count < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(count));
            }

            if (_input.CanSeek && count > _input.Length - _input.Position)
            {
                ThrowEndOfStreamException();
            }

            var data = new byte[count];
            if (_nextWrite == 0)
            {
                var offset = 0;
                while (offset < count)
                {
                    var read = _input.Read(data, offset, count - offset);
                    if (read <= 0)
                    {
                        ThrowEndOfStreamException();
                    }

                    offset += read;
                }

                return data;
            }

            for (var i = 0; i < count; ++i)
            {
                RefillBitBuffer(8);
                data[i] = (byte)TakeFromBitBuffer(8);
            }

            return data;
        }

        public int ReadInt32()
        {
            RefillBitBuffer(32);
            if (_nextWrite == 0)
            {
                // nothing in buffer, read direct from stream
                return _buffer[3] | (_buffer[2] << 8) | (_buffer[1] << 16) | (_buffer[0] << 24);
            }

            return (int)TakeFromBitBuffer(32);
        }

        public long ReadInt64()
        {
            RefillBitBuffer(64);
            if (_nextWrite == 0)
            {
                // nothing in buffer, read direct from stream
                uint low = (uint)(_buffer[7] | (_buffer[6] << 8) | (_buffer[5] << 16) | (_buffer[4] << 24));
                return ((long)(_buffer[3] | (_buffer[2] << 8) | (_buffer[1] << 16) | (_buffer[0] << 24)) << 32) | low;
            }
            return TakeFromBitBuffer(64);
        }
        /// <summary>
        /// Read a 16-bit unsigned integer decoding in Big-Endian format.
        /// </summary>
        public ushort ReadUInt16()
        {
            RefillBitBuffer(16);
            if (_nextWrite == 0)
            {
                // nothing in buffer, read direct from stream
                return (ushort)(_buffer[1] | (_buffer[0] << 8));
            }

            return (ushort)TakeFromBitBuffer(16);
        }

        public string ReadString()
        {
            var length = (int)ReadUInt32();
            if (length <= 0)
            {
                return string.Empty;
            }

            var rawreadsize = ReadBytes(length);
            return _encoding.GetString(rawreadsize, 0, rawreadsize.Length);
        }

        public DateTime ReadDosDateTime()
        {
            var raw = ReadUInt16();
            var day = raw & 0x1F;
            var month = (raw >> 5) & 0xF;
            var year = (raw >> 9);

            return new DateTime(year + 1980, month, day);
        }

        public DateTime ReadDosDateTimeFull()
        {
            var rawdate = ReadUInt32();
            var raw = ReadUInt16();
            var day = raw & 0x1F;
            var month = (raw >> 5) & 0xF;

            return new DateTime((int)rawdate, month, day);
        }

        /// <summary>
        /// Reads an unsigned integer stored in one, two or four bytes; the top bits of the first byte give the length.
        /// </summary>
        public uint ReadUInt32()
        {
            var rawByte = ReadByte();

            if ((rawByte & 0x80) == 0)
            {
                return rawByte;
            }

            if ((rawByte & 0x40) == 0)
            {
                return (uint)(((rawByte & 0x3F) << 8) | ReadByte());
            }

            return (uint)((rawByte & 0x3F) << 24) | (uint)(ReadByte() << 16) | (uint)(ReadByte() << 8) | ReadByte();
        }

        /// <summary>
        /// Reads a byte array preceded by its length; longer arrays start at the next byte boundary.
        /// </summary>
        public byte[] ReadStringWithFormat()
        {
            var methodBitSingle = (int)ReadUInt32();
            if (methodBitSingle <= 0)
            {
                return new byte[0];
            }

            if (methodBitSingle > 255)
            {
                ClearBits();
            }

            return ReadBytes(methodBitSingle);
        }

        // make sure the buffer holds at least the needed bits; new bytes follow a pending partial byte
        private void RefillBitBuffer(int neededbits)
        {
            var hasPartialByte = _nextWrite > 0;
            var available = hasPartialByte ? 8 - _nextWrite : 0;

            if (neededbits <= available) { return; }

            var missing = neededbits - available;
            var numbytes = missing / 8 + (missing % 8 != 0 ? 1 : 0); /* round up */
            if (_input.Read(_buffer, hasPartialByte ? 1 : 0, numbytes) != numbytes)
            {
                ThrowEndOfStreamException();
            }
        }

        /// <summary>
        /// Take bits from _buffer head, most significant bit first.
        /// </summary>
        private long TakeFromBitBuffer(int bits)
        {
            var available = 8 - _nextWrite;

            if (bits < available)
            {
                long part = ExtractBits(0, _nextWrite, bits);
                _nextWrite += bits;
                return part;
            }

            long val = ExtractBits(0, _nextWrite, available);
            var remaining = bits - available;
            _nextWrite = 0;

            if (remaining == 0)
            {
                return val;
            }

            var tobytes = remaining / 8;
            var i = 0;
            for (; i < tobytes; i++)
            {
                val <<= 8;
                val |= _buffer[i + 1];
            }

            _nextWrite = remaining % 8;
            if (_nextWrite > 0)
            {
                // take the top bits of the next byte and keep it as the current byte
                val <<= _nextWrite;
                val |= (byte)ExtractBits(++i, 0, _nextWrite);
                _buffer[0] = _buffer[i];
            }

            return val;
        }

        // count bits of _buffer[index], starting offset bits below its top bit
        private int ExtractBits(int index, int offset, int count)
        {
            var shift = 8 - count;
            return (_buffer[index] >> ((shift - offset) & 0x1F)) & (0xFF >> (shift & 0x1F));
        }
    }
}
