/*
 * Writes big-endian integers, raw bytes, compact length prefixes and packed dates to a stream, and
 * can also pack values at bit granularity with the most significant bit first. Bit-level writes
 * collect leftover bits in the first slot of a scratch buffer and track how many are used. Every
 * other write checks that count: when it is zero the bytes go straight to the stream, and
 * otherwise the value is routed through the bit packer so it continues from the pending bits. A
 * partial byte reaches the stream only when it fills, when FlushFromBuffer is called or when the
 * writer is disposed, which pads it with zero bits.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class BinaryWriter : IDisposable
    {
        private System.IO.Stream _stream;

        private Encoding _encoding;

        private readonly bool _leaveOpen;

        /// <summary>
        /// Scratch space. Slot 0 holds the pending partial byte. Slots 1 and up stage whole bytes,
        /// so a staged write never overwrites pending bits.
        /// </summary>
        private readonly byte[] _buffer;
        /// <summary>
        /// Number of bits already used in slot 0, counted from its high end. It stays between 0 and
        /// 7, and 0 means the output is byte-aligned.
        /// </summary>
        private int endianIndex;

        public BinaryWriter(System.IO.Stream stream) : this(stream, Encoding.UTF8, false)
        {
        }

        public BinaryWriter(System.IO.Stream output, Encoding encoding, bool leaveOpen)
        {
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }
            if (encoding == null)
            {
                throw new ArgumentNullException("encoding");
            }
            this._stream = output;
            this._encoding = encoding;
            this._leaveOpen = leaveOpen;
            this._buffer = new byte[16];
        }

        /// <summary>
        /// Any pending bits are written before the stream is closed, so they are not lost. The
        /// fields are set to null afterwards, so later writes through this instance fail.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.FlushFromBuffer();
                System.IO.Stream stream = this._stream;
                if (stream != null && !this._leaveOpen)
                {
                    stream.Close();
                }
            }
            this._stream = null;
            this._encoding = null;
        }


        public void Dispose()
        {
            GC.SuppressFinalize(this);
            this.Dispose(true);
        }

        /// <summary>
        /// Pads the pending partial byte with zero low bits and writes it, which makes the output
        /// byte-aligned again. It does nothing when the output is already aligned.
        /// </summary>
        public void FlushFromBuffer()
        {
            if (this.endianIndex != 0)
            {
                this._stream.WriteByte(this._buffer[0]);
                this._buffer[0] = 0;
                this.endianIndex = 0;
            }
        }

        public void WriteBool(bool value)
        {
            this.Write8Bits((value ? 1 : 0) != 0 ? 1 : 0, 1);
        }

        public void WriteBits(long value, int bitSize)
        {
            if (bitSize <= 0 || bitSize > 64)
            {
                throw new ArgumentOutOfRangeException("bitSize");
            }
            this.Write8Bits(value, bitSize);
        }

        public void WriteByte(byte value)
        {
            if (this.endianIndex == 0)
            {
                this._stream.WriteByte(value);
                return;
            }
            this.Write8Bits(value, 8);
        }

        public void WriteBytes(byte[] buffer)
        {
            if (buffer == null)
            {
                throw new ArgumentNullException("buffer");
            }
            if (this.endianIndex != 0)
            {
                for (int i = 0; i < (int)buffer.Length; i++)
                {
                    this.Write8Bits(buffer[i], 8);
                }
                return;
            }
            this._stream.Write(buffer, 0, (int)buffer.Length);
        }

        /// <summary>
        /// When the output is aligned, the bytes are staged in slots 1 and 2 in big-endian order.
        /// Otherwise all 16 bits go through the bit packer. WriteInt32 and WriteInt64 follow the
        /// same pattern.
        /// </summary>
        public void WriteInt16(short value)
        {
            int num = this.endianIndex;
            if (num == 0)
            {
                this._buffer[2] = (byte)value;
                this._buffer[1] = (byte)(value >> 8);
                this._stream.Write(this._buffer, 1, 2);
                return;
            }
            this.Write8Bits(value, 16);
        }

        public void WriteInt32(int value)
        {
            int num = this.endianIndex;
            if (num == 0)
            {
                this._buffer[4] = (byte)value;
                this._buffer[3] = (byte)(value >> 8);
                this._buffer[2] = (byte)(value >> 16);
                this._buffer[1] = (byte)(value >> 24);
                this._stream.Write(this._buffer, 1, 4);
                return;
            }
            this.Write8Bits(value, 32);
        }

        public void WriteInt64(long value)
        {
            int num = this.endianIndex;
            if (num == 0)
            {
                this._buffer[8] = (byte)value;
                this._buffer[7] = (byte)(value >> 8);
                this._buffer[6] = (byte)(value >> 16);
                this._buffer[5] = (byte)(value >> 24);
                this._buffer[4] = (byte)(value >> 32);
                this._buffer[3] = (byte)(value >> 40);
                this._buffer[2] = (byte)(value >> 48);
                this._buffer[1] = (byte)(value >> 56);
                this._stream.Write(this._buffer, 1, 8);
                return;
            }
            this.Write8Bits(value, 64);
        }

        /// <summary>
        /// Writes a variable-length prefix. Values below 0x80 take one byte. Values below 0x4000
        /// take two bytes with the top bits 10, so 300 becomes 0x81 0x2C. Larger values take four
        /// bytes with 0xC0 ORed into the first byte.
        /// </summary>
        public void WriteUInt32(uint value)
        {
            if (value >= 0x80)
            {
                if (value >= 0x4000)
                {
                    this.WriteByte((byte)((int)(value >> 24) | 0xC0));
                    this.WriteByte((byte)((value >> 16) & 0xFF));
                    this.WriteByte((byte)((value >> 8) & 0xFF));
                    this.WriteByte((byte)(value & 0xFF));
                    return;
                }
                this.WriteByte((byte)(0x80 | (int)(value >> 8)));
                this.WriteByte((byte)(value & 0xFF));
                return;
            }
            this.WriteByte((byte)value);
        }

        /// <summary>
        /// Writes a length, or 0 when esypxj.jaedvt returns true, followed by the bytes. For
        /// lengths above 255 the pending bits are flushed first, so the bulk write goes straight to
        /// the stream.
        /// </summary>
        public void WriteVBR(byte[] bytes)
        {
            bool flag = esypxj.jaedvt(bytes);
            int num = (flag ? 0 : (int)bytes.Length);
            this.WriteUInt32((uint)num);
            if (num > 0)
            {
                if (num > 0xFF)
                {
                    this.FlushFromBuffer();
                }
                this.WriteBytes(bytes);
            }
        }

        /// <summary>
        /// Packs the year offset from 1980 (clamped to 0..127) into bits 9 to 15, the month into
        /// bits 5 to 8 and the day into bits 0 to 4. For offset 20, month 3 and day 15 the result
        /// is 20*512+3*32+15 = 10351.
        /// </summary>
        public void WriteDosDate(DateTime value)
        {
            int year = value.Year - 1980;
            if (year < 0)
            {
                year = 0;
            }
            else if (year > 127)
            {
                year = 127;
            }
            int date = value.Day;
            date |= year << 9;
            date |= value.Month << 5;
            this.WriteInt16((short)date);
        }

        /// <summary>
        /// The year is written as a separate variable-length prefix, then the month and day are
        /// packed into 16 bits as in WriteDosDate.
        /// </summary>
        public void WriteDate(DateTime value)
        {
            this.WriteUInt32((uint)value.Year);
            int date = value.Day;
            date |= value.Month << 5;
            this.WriteInt16((short)date);
        }

        /// <summary>
        /// When the value fits in the free bits, its low bitSize bits are ORed in below the used
        /// ones. Otherwise the top free bits complete slot 0, whole bytes follow in slots 1 and up,
        /// and the leftover low bits start a new slot 0. For example, with 3 bits pending and 16
        /// bits of 0xABCD, slot 0 gets 0x15 ORed in and slot 1 gets 0x79. Both are written, and the
        /// low bits 101 remain as 0xA0 with 3 bits used.
        /// </summary>
        private void Write8Bits(long value, int bitSize)
        {
            int free = 8 - this.endianIndex;
            if (bitSize < free)
            {
                int mask = 0xFF >> (8 - bitSize);
                this._buffer[0] |= (byte)((value & mask) << (free - bitSize));
                this.endianIndex += bitSize;
                return;
            }
            int remaining = bitSize - free;
            this._buffer[0] |= (byte)((value >> remaining) & (0xFF >> this.endianIndex));
            this.endianIndex = 0;
            if (remaining == 0)
            {
                this._stream.WriteByte(this._buffer[0]);
                this._buffer[0] = 0;
                return;
            }
            int fullBytes = remaining / 8;
            int index = 1;
            while (index <= fullBytes)
            {
                remaining -= 8;
                this._buffer[index] = (byte)(value >> remaining);
                index++;
            }
            this._stream.Write(this._buffer, 0, index);
            this._buffer[0] = 0;
            // The loop has already reduced remaining below 8, so this is the number of leftover
            // bits.
            this.endianIndex = remaining % 8;
            if (this.endianIndex > 0)
            {
                // Moves the leftover low bits to the top of the byte, matching the
                // most-significant-first layout.
                value <<= 8 - this.endianIndex;
                this._buffer[0] = (byte)value;
            }
        }
    }
}
