/*
 * Reads booleans, bit fields, integers, packed dates, length-prefixed strings and compressed
 * counts from a stream at bit granularity. Every public read calls EnsureRead first to pull just
 * enough whole bytes into _buffer, then either combines the buffered bytes directly when aligned
 * or hands off to the private Read overloads. _bitOffset and _buffer[0] are shared state: a partly
 * consumed byte stays in _buffer[0], and later reads continue from its unread bits. Reset drops
 * those leftover bits.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed partial class BinaryStreamReader : IDisposable
    {
        public Stream BaseStream
        {
            get { return _stream; }
        }

        /// <summary>
        /// Defaults to UTF-8 for strings and closes the stream when the reader is disposed.
        /// </summary>
        public BinaryStreamReader(Stream stream) : this(stream, Encoding.UTF8, false)
        {
        }

        #pragma warning disable SA1001

        /// <summary>
        /// Reads primitives from the underlying stream.
        /// </summary>
        /// <param name="stream">Stream to read from.</param>
        /// <param name="encoding">String encoding.</param>
        /// <param name="leaveOpen">Leave the underlying stream open after disposing?</param>
        public BinaryStreamReader(Stream stream, Encoding encoding, bool leaveOpen)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(130650), dquyjj.rdaihh(2089)));
            }

            if (encoding == null)
            {
                throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(130634), dquyjj.rdaihh(2090)));
            }

            _stream = stream;
            _encoding = encoding;
            _leaveOpen = leaveOpen;
            _buffer = new byte[dquyjj.rdaihh(14)];
        }
        #pragma warning restore SA1001
        /// <summary>
        /// Closes the stream only when disposing and not asked to leave it open, but always clears
        /// both references.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_stream != null)
                {
                    if (!_leaveOpen)
                    {
                        _stream.Close();
                    }
                }
            }

            _stream = null;
            _encoding = null;
        }

        /// <summary>
        /// Suppresses finalization before releasing, then disposes as an explicit call.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            Dispose(true);
        }

        internal static void ThrowEndOfStreamException()
        {
            throw new EndOfStreamException(dquqez.aijqhi(dquyji.rdaihe(130675), dquyjj.rdaihh(2091)));
        }

        /// <summary>
        /// Any unread bits left in _buffer[0] are discarded, so the next read starts at the next
        /// byte taken from the stream.
        /// </summary>
        internal void Reset()
        {
            _bitOffset = 0;
        }

        public bool ReadBoolean()
        {
            EnsureRead(1);

            // A single bit; any set bit gives true.
            return (Read(1) > 0);
        }

        public long ReadBits(int bitCount)
        {
            // Zero, negative and over-limit counts are rejected before any bytes are consumed.
            if (bitCount <= 0 || bitCount > dquyjj.rdaihh(43))
            {
                throw new ArgumentOutOfRangeException(dquqez.aijqhi(dquyji.rdaihe(130722), dquyjj.rdaihh(2092)));
            }

            EnsureRead(bitCount);

            return Read(bitCount);
        }

        public byte ReadByte()
        {
            EnsureRead(dquyjj.rdaihh(4));
            // When aligned, EnsureRead has placed the new byte at index 0, so it is returned as is
            // and _bitOffset stays zero.
            if (_bitOffset == 0)
            {
                return _buffer[0];
            }

            return (byte)Read(dquyjj.rdaihh(4));
        }

        public int ReadInt32()
        {
            EnsureRead(dquyjj.rdaihh(36));
            if (_bitOffset == 0)
            {
                // _buffer[3] lands unshifted in the low bits, and each earlier byte is shifted
                // further left.
                return _buffer[dquyjj.rdaihh(3)] | _buffer[dquyjj.rdaihh(2)] << dquyjj.rdaihh(4) | _buffer[1] << dquyjj.rdaihh(35) | _buffer[0] << dquyjj.rdaihh(87);
            }

            return (int)Read(dquyjj.rdaihh(36));
        }

        public long ReadInt64()
        {
            EnsureRead(dquyjj.rdaihh(43));
            if (_bitOffset != 0)
            {
                return Read(dquyjj.rdaihh(43));
            }

            // The later four bytes are gathered as a uint so that widening them to long cannot
            // sign-extend into the upper half when they are OR'd in below.
            uint  b = _buffer[dquyjj.rdaihh(33)] | (uint)_buffer[dquyjj.rdaihh(32)] << dquyjj.rdaihh(4) | (uint)_buffer[dquyjj.rdaihh(26)] << dquyjj.rdaihh(35) | (uint)_buffer[dquyjj.rdaihh(13)] << dquyjj.rdaihh(87);
            return (long)(_buffer[dquyjj.rdaihh(3)] | _buffer[dquyjj.rdaihh(2)] << dquyjj.rdaihh(4) | _buffer[1] << dquyjj.rdaihh(35) | _buffer[0] << dquyjj.rdaihh(87)) << dquyjj.rdaihh(36) | b;
        }

        public ushort ReadUInt16()
        {
            EnsureRead(dquyjj.rdaihh(35));
            if (_bitOffset == 0)
            {
                return (ushort)(_buffer[1] | _buffer[0] << dquyjj.rdaihh(4));
            }

            return (ushort)Read(dquyjj.rdaihh(35));
        }

        public string ReadStringWithLengthPrefix()
        {
            uint num = ReadCompressedUInt32();
            // A zero length returns an empty string without reading any further bytes.
            if (num != 0U)
            {
                byte[] bytes = ReadBytes((int)num);

                return _encoding.GetString(bytes, 0, bytes.Length);
            }

            return string.Empty;
        }

        public DateTime ReadDosDate()
        {
            ushort value = ReadUInt16();
            // The day sits in the low bits, the month in a middle field and the year offset in the
            // high bits. A zero or out-of-range day or month makes the DateTime constructor throw
            // ArgumentOutOfRangeException.
            int day = value & dquyjj.rdaihh(94);
            int month = value >> dquyjj.rdaihh(26) & dquyjj.rdaihh(80);
            return new DateTime((value >> dquyjj.rdaihh(31)) + dquyjj.rdaihh(1679), month, day);
        }

        public DateTime ReadDate()
        {
            // Unlike ReadDosDate, the full year comes first as a compressed value, and only month
            // and day are packed into the following UInt16.
            uint year = ReadCompressedUInt32();
            ushort value = ReadUInt16();
            int day = value & dquyjj.rdaihh(94);
            int month = value >> dquyjj.rdaihh(26) & dquyjj.rdaihh(80);
            return new DateTime((int)year, month, day);
        }

        public uint ReadCompressedUInt32()
        {
            byte b = ReadByte();
            // Flag bits in the first byte pick a one-, two- or four-byte form. The mask in each
            // longer form strips the flags so that only value bits remain in the high part.
            if ((b & dquyjj.rdaihh(47)) == 0)
            {
                return b;
            }

            if ((b & dquyjj.rdaihh(43)) == 0)
            {
                return (uint)((b & dquyjj.rdaihh(2093)) << dquyjj.rdaihh(4) | ReadByte());
            }
            else
            {
                return (uint)((b & dquyjj.rdaihh(2094)) << dquyjj.rdaihh(87)) | (uint)ReadByte() << dquyjj.rdaihh(35) | (uint)ReadByte() << dquyjj.rdaihh(4) | ReadByte();
            }
        }

        public byte[] ReadBytes()
        {
            int count = (int)ReadCompressedUInt32();
            // A compressed value too large for int turns negative when cast, so it also yields an
            // empty array.
            if (count <= 0)
            {
                return new byte[0];
            }

            // Large counts drop any pending partial bits first, so the bulk read begins on a byte
            // boundary.
            if (count > dquyjj.rdaihh(25))
            {
                Reset();
            }

            return ReadBytes(count);
        }

        private void EnsureRead(int numBits )
        {
            bool partial = _bitOffset != 0;
            // Bits still unread in the partial byte count towards the request, so only the
            // shortfall is rounded up to whole bytes.
            int available = partial ? dquyjj.rdaihh(4) - _bitOffset : 0;
            if (numBits <= available)
            {
                return;
            }

            int missing = numBits - available;
            int count = missing / dquyjj.rdaihh(4) + (missing % dquyjj.rdaihh(4) != 0 ? 1 : 0);
            // When a partial byte is pending, new bytes go in from index 1 so _buffer[0] keeps it.
            // Any read that returns fewer bytes than requested is treated as end of stream.
            if (_stream.Read(_buffer, partial ? 1 : 0, count) != count)
            {
                ThrowEndOfStreamException();
            }
        }

        private long Read(int numBits)
        {
            int available = dquyjj.rdaihh(4) - _bitOffset;
            // A request that fits inside the current byte is served from _buffer[0], and the
            // offset simply advances.
            if (numBits < available)
            {
                long bits = Read(0, _bitOffset, numBits);
                _bitOffset += numBits;
                return bits;
            }

            long result = Read(0, _bitOffset, available);
            _bitOffset = 0;
            int remaining = numBits - available;
            if (remaining == 0)
            {
                return result;
            }

            // Whole bytes follow at indexes 1 onward, because index 0 held the bits just taken.
            int fullBytes = remaining / dquyjj.rdaihh(4);
            int index = 0;
            while (index < fullBytes)
            {
                result = result << dquyjj.rdaihh(4);
                result |= _buffer[index + 1];
                index++;
            }

            _bitOffset = remaining % dquyjj.rdaihh(4);
            result = result << (_bitOffset & dquyjj.rdaihh(114));
            if (_bitOffset > 0)
            {
                // The leading bits of the next buffered byte complete the value. That byte is then
                // copied to _buffer[0] to become the new partial byte for later reads.
                index++;
                result |= (byte)Read(index, 0, _bitOffset);
                _buffer[0] = _buffer[index];
            }

            return result;
        }

        private int Read(int index, int offset, int count)
        {
            int num = dquyjj.rdaihh(4) - count;
            // Shifts right so the field of count bits starting offset bits into the byte lands in
            // the low bits, then masks it to count bits.
            return _buffer[index] >> (num - offset & dquyjj.rdaihh(94)) & dquyjj.rdaihh(25) >> (num & dquyjj.rdaihh(94));
        }

        private Stream _stream;

        private Encoding _encoding;

        private bool _leaveOpen;

        /// <summary>
        /// Staging bytes filled by EnsureRead, and index 0 may hold a partly consumed byte.
        /// </summary>
        private byte[] _buffer;

        /// <summary>
        /// Number of bits of _buffer[0] already consumed; zero means the reader is byte-aligned.
        /// </summary>
        private int _bitOffset;
    }
}
