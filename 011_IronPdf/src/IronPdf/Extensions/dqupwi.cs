using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     Writes binary data to a stream, either byte-aligned or packed bit by bit.
    /// </summary>
    internal sealed class dqupwi : IDisposable
    {
        private Stream RawStream;
        private Encoding Encoding;
        private bool LeaveOpen;
        private byte[] _buffer;
        private int _bit;

        public dqupwi(Stream stream) : this(stream, Encoding.UTF8, false)
        {
        }

        public dqupwi(Stream stream, Encoding encoding, bool leaveOpen)
        {
            // Validate
            if (stream == null)
            {
                throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(130770), dquyjj.rdaihh(2095)));
            }

            if (encoding == null)
            {
                throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(130754), dquyjj.rdaihh(2096)));
            }

            // Set members
            this.RawStream = stream;
            this.Encoding = encoding;
            this.LeaveOpen = leaveOpen;
            _buffer = new byte[dquyjj.rdaihh(14)];
        }

        /// <summary>
        ///     Flushes pending bits and closes the underlying stream unless it is left open.
        /// </summary>
        /// <filterpriority>2</filterpriority>
        protected void Dispose(bool disposing)
        {
            // Close
            if (disposing)
            {
                // Flush bit buffer if needed
                if (_bit > 0)
                {
                    EndBitSerializer();
                }

                // Close the stream unless it is left open
                var stream = RawStream;
                if (stream != null && !LeaveOpen)
                {
                    stream.Close();
                }
            }

            RawStream = null;
            Encoding = null;
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            Dispose(true);
        }

        /// <summary>
        ///     Writes out the partially filled bit buffer, so that following writes start on a byte boundary.
        /// </summary>
        public void EndBitSerializer()
        {
            if (_bit == 0)
            {
                return;
            }

            // The unused low bits of the pending byte are still zero, because slot 0 is cleared
            // every time a byte is written.
            RawStream.WriteByte(_buffer[0]);
            _buffer[0] = 0;
            _bit = 0;
        }

        /// <summary>
        ///     Writes a boolean value as a single bit.
        /// </summary>
        /// <param name="value">The value to write.</param>
        public void WriteBit(bool value)
        {
            AppendBits(value ? 1 : 0, 1);
        }

        /// <param name="value">The value to serialize.</param>
        /// <param name="count">The number of low bits of the value to write.</param>
        public void WriteBits(long value, int count)
        {
            // Abort if count is invalid
            if (count <= 0 || count > 64)
            {
                throw new ArgumentOutOfRangeException(dquqez.aijqhi(dquyji.rdaihe(130795), dquyjj.rdaihh(2097)));
            }

            // Otherwise write out the bits
            AppendBits(value, count);
        }

        public void WriteByte(byte value)
        {
            // If no bits are in cache, write without any mutation
            if (_bit == 0)
            {
                RawStream.WriteByte(value);
                return;
            }

            // Otherwise write out the byte via bits
            AppendBits(value, 8);
        }

        public void WriteBytes(byte[] bytes)
        {
            // Validate
            if (bytes == null)
            {
                throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(130843), dquyjj.rdaihh(2098)));
            }

            // If the buffer is empty, perform the most optimal procedure
            if (_bit == 0)
            {
                // Write directly to underlying stream
                RawStream.Write(bytes, 0, bytes.Length);
            }
            else
            {
                // Write each item via the bit buffer
                for (var index = 0; index < bytes.Length; index++)
                {
                    AppendBits(bytes[index], 8);
                }
            }
        }

        public void WriteInt16(short value)
        {
            // If no bits are in cache, write big-endian without any mutation
            if (_bit == 0)
            {
                _buffer[1] = (byte)(value >> 8);
                _buffer[2] = (byte)value;
                RawStream.Write(_buffer, 1, 2);
            }
            else
            {
                // Write out each byte via the bit buffer
                AppendBits(value, sizeof(short) * 8);
            }
        }

        public void WriteInt32(int value)
        {
            // If no bits are in cache, write big-endian without any mutation
            if (_bit == 0)
            {
                _buffer[1] = (byte)(value >> 24);
                _buffer[2] = (byte)(value >> 16);
                _buffer[3] = (byte)(value >> 8);
                _buffer[4] = (byte)value;
                RawStream.Write(_buffer, 1, 4);
            }
            else
            {
                // Write out the bytes via the bit buffer
                AppendBits(value, sizeof(int) * 8);
            }
        }

        public void WriteInt64(long value)
        {
            // If no bits are in cache, write big-endian without any mutation
            if (_bit == 0)
            {
                _buffer[1] = (byte)(value >> 56);
                _buffer[2] = (byte)(value >> 48);
                _buffer[3] = (byte)(value >> 40);
                _buffer[4] = (byte)(value >> 32);
                _buffer[5] = (byte)(value >> 24);
                _buffer[6] = (byte)(value >> 16);
                _buffer[7] = (byte)(value >> 8);
                _buffer[8] = (byte)value;
                RawStream.Write(_buffer, 1, 8);
            }
            else
            {
                // Write out the bytes via the bit buffer
                AppendBits(value, sizeof(long) * 8);
            }
        }

        public void WriteCompactUInt32(uint value)
        {
            // Small values fit into a single byte
            if (value < (uint)dquyjj.rdaihh(47))
            {
                WriteByte((byte)value);
            }

            // Medium values take two bytes, the first one marked
            else if (value < (uint)dquyjj.rdaihh(2099))
            {
                WriteByte((byte)(dquyjj.rdaihh(47) | (int)(value >> 8)));
                WriteByte((byte)(value & 255));
            }
            // All others take four bytes, the first one marked
            else
            {
                WriteByte((byte)((int)(value >> 24) | dquyjj.rdaihh(1189)));
                WriteByte((byte)(value >> 16 & 255));
                WriteByte((byte)(value >> 8 & 255));
                WriteByte((byte)(value & 255));
            }
        }

        public void WriteCompactBytes(byte[] bytes)
        {
            // Set length of the data
            var length = dqupvn.ysgbee(bytes) ? 0 : bytes.Length;
            WriteCompactUInt32((uint)length);
            if (length > 0)
            {
                // Align larger data to a byte boundary
                if (length > 255)
                {
                    EndBitSerializer();
                }

                // Write all bytes
                WriteBytes(bytes);
            }
        }

        public void WriteShortDate(DateTime value)
        {
            // Year offset, clamped to the available range
            var year = value.Year - dquyjj.rdaihh(1679);
            // Clamping keeps the year offset inside its bit field. Without it a negative offset,
            // or one that is too large, would spill into the month and day bits.
            if (year < 0)
            {
                year = 0;
            }

            if (year > dquyjj.rdaihh(416))
            {
                year = dquyjj.rdaihh(416);
            }

            // Set the bits
            var packed = value.Day;
            packed |= year << dquyjj.rdaihh(31);
            packed |= value.Month << 5;
            WriteInt16((short)packed);
        }

        public void WriteDate(DateTime value)
        {
            // The full year is written as a compact number, so this format has no year range to
            // clamp, unlike WriteShortDate.
            WriteCompactUInt32((uint)value.Year);
            // Pack day and month into one value
            var packed = value.Day;
            packed |= value.Month << 5;
            WriteInt16((short)packed);
        }

        /// <summary>
        ///     Writes the given number of low bits of a value to the stream, most significant bit first.
        /// </summary>
        /// <param name="value">The bits to write.</param>
        /// <param name="count">The number of bits to write.</param>
        private void AppendBits(long value, int count)
        {
            var free = 8 - _bit;
            // The comparison is strict: a field that exactly fills the byte takes the path below,
            // so a full byte is never left waiting in the buffer.
            if (count < free)
            {
                // The bits fit into the current byte
                var mask = 255 >> (8 - count);
                // The field is left-aligned below the bits already pending. Example: _bit = 2 and
                // count = 3 give free = 6 and mask = 7, so the three bits land in positions 5..3.
                _buffer[0] |= (byte)((value & mask) << (free - count));
                _bit += count;
                return;
            }

            // Complete the current byte
            var remaining = count - free;
            // value >> remaining brings the top `free` bits of the field down to the low end, and
            // 255 >> _bit keeps only the slots still open in the pending byte. Example: _bit = 3
            // and count = 12 give free = 5 and remaining = 7, so bits 11..7 of the value fill the
            // byte.
            _buffer[0] |= (byte)(value >> remaining & 255 >> _bit);
            _bit = 0;
            // The field ended exactly on a byte boundary, so only the completed byte is written
            // and the buffer is cleared for the next field.
            if (remaining == 0)
            {
                RawStream.WriteByte(_buffer[0]);
                _buffer[0] = 0;
                return;
            }

            // Write out all whole bytes
            var wholeBytes = remaining / 8;
            var index = 1;
            for (; index <= wholeBytes; index++)
            {
                remaining -= 8;
                _buffer[index] = (byte)(value >> remaining);
            }

            // Slot 0 holds the byte just completed and slots 1..wholeBytes hold the whole bytes
            // after it, so index bytes go out in order in one call. This is why the integer
            // writers keep their scratch bytes from slot 1 on.
            RawStream.Write(_buffer, 0, index);

            // Keep the rest in the bit buffer
            _bit = remaining % 8;
            if (_bit > 0)
            {
                value = value << (8 - _bit);
                _buffer[0] = (byte)value;
            }
            else
            {
                _buffer[0] = 0;
            }
        }
    }
}
