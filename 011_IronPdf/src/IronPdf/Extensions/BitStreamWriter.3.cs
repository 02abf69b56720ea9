/*
 * Packs booleans, bit fields, integers, length-prefixed strings and byte arrays, and packed dates
 * into an output stream, most significant bit first, carrying a partial byte between calls. While
 * the writer sits on a byte boundary, byte and integer writes go straight to the stream in
 * little-endian order. Otherwise they go through WriteBitsCore, which appends the value's bits,
 * high bits first, after the pending ones. FlushBits pads the partial byte with zero bits and
 * writes it, and Dispose flushes before closing the stream unless leaveOpen was set.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed partial class BitStreamWriter : IDisposable
    {
        private Stream stream;
        private Encoding encoding;
        private bool leaveOpen;
        /// <summary>
        /// Byte 0 holds the partial byte, filled from its high bit down. All eight bytes also serve
        /// as scratch for multi-byte writes, which is enough for the largest case: 64 bits written
        /// with 7 bits already pending emit eight bytes.
        /// </summary>
        private byte[] buffer;
        /// <summary>
        /// Number of bits already used in buffer[0], from 0 to 7; 0 means the writer is
        /// byte-aligned.
        /// </summary>
        private int bitCount;

        /// <summary>
        /// Uses UTF-8 for strings and closes the stream on dispose.
        /// </summary>
        public BitStreamWriter(Stream output) : this(output, Encoding.UTF8, false)
        {
        }

        public BitStreamWriter(Stream output, Encoding encoding, bool leaveOpen)
        {
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }
            if (encoding == null)
            {
                throw new ArgumentNullException("encoding");
            }
            this.stream = output;
            this.encoding = encoding;
            this.leaveOpen = leaveOpen;
            this.buffer = new byte[8];
        }

        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Flushes first so pending trailing bits reach the stream before it is closed.
                this.FlushBits();
                Stream output = this.stream;
                this.stream = null;
                if (output != null)
                {
                    if (!this.leaveOpen)
                    {
                        output.Close();
                    }
                }
            }
            this.stream = null;
            this.encoding = null;
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            this.Dispose(true);
        }

        public void FlushBits()
        {
            // Unused low bits are already zero, so a pending 3-bit 101 goes out as 10100000.
            if (this.bitCount > 0)
            {
                this.stream.WriteByte(this.buffer[0]);
                this.buffer[0] = 0;
                this.bitCount = 0;
            }
        }

        public void WriteBoolean(bool value)
        {
            this.WriteBitsCore(value ? 1L : 0L, 1);
        }

        public void WriteBits(long value, int count)
        {
            // Callers of this method may write only 1 to 60 bits per call.
            if (count <= 0 || count > 60)
            {
                throw new ArgumentOutOfRangeException("bitCount");
            }
            this.WriteBitsCore(value, count);
        }

        public void WriteByte(byte value)
        {
            if (this.bitCount == 0)
            {
                this.stream.WriteByte(value);
                return;
            }
            this.WriteBitsCore((long)((ulong)value), 8);
        }

        public void WriteBytes(byte[] buffer)
        {
            if (buffer == null)
            {
                throw new ArgumentNullException("buffer");
            }
            if (this.bitCount == 0)
            {
                this.stream.Write(buffer, 0, buffer.Length);
                return;
            }
            for (int i = 0; i < buffer.Length; i++)
            {
                this.WriteBitsCore((long)((ulong)buffer[i]), 8);
            }
        }

        public void WriteInt16(short value)
        {
            if (this.bitCount == 0)
            {
                // Aligned path writes the value low byte first.
                this.buffer[0] = (byte)value;
                this.buffer[1] = (byte)(value >> 8);
                this.stream.Write(this.buffer, 0, 2);
                return;
            }
            this.WriteBitsCore((long)value, 16);
        }

        public void WriteInt32(int value)
        {
            if (this.bitCount == 0)
            {
                this.buffer[0] = (byte)value;
                this.buffer[1] = (byte)(value >> 8);
                this.buffer[2] = (byte)(value >> 16);
                this.buffer[3] = (byte)(value >> 24);
                this.stream.Write(this.buffer, 0, 4);
                return;
            }
            this.WriteBitsCore((long)value, 32);
        }

        public void WriteInt64(long value)
        {
            if (this.bitCount == 0)
            {
                this.buffer[0] = (byte)value;
                this.buffer[1] = (byte)(value >> 8);
                this.buffer[2] = (byte)(value >> 16);
                this.buffer[3] = (byte)(value >> 24);
                this.buffer[4] = (byte)(value >> 32);
                this.buffer[5] = (byte)(value >> 40);
                this.buffer[6] = (byte)(value >> 48);
                this.buffer[7] = (byte)(value >> 56);
                this.stream.Write(this.buffer, 0, 8);
                return;
            }
            this.WriteBitsCore(value, 64);
        }

        public void WriteString(string value)
        {
            byte[] array = (value == null) ? new byte[0] : this.encoding.GetBytes(value);
            // A null string and an empty string both produce a zero length and no bytes.
            this.xvbinb((uint)array.Length);
            for (int i = 0; i < array.Length; i++)
            {
                this.WriteByte(array[i]);
            }
        }

        public void WriteByteArray(byte[] value)
        {
            int num = (value == null) ? 0 : value.Length;
            this.xvbinb((uint)num);
            if (num > 0)
            {
                // Longer arrays are first padded to a byte boundary so WriteBytes takes its bulk
                // path. Shorter ones stay packed directly after the length bits.
                if (num > 255)
                {
                    this.FlushBits();
                }
                this.WriteBytes(value);
            }
        }

        public void WriteDate(DateTime value)
        {
            // Packs day into bits 0-4, month into bits 5-8 and the year offset from 1980 into bits
            // 9-15, clamped to the 7-bit range 0..127. For example, offset 10, month 7, day 4
            // gives 5120 + 224 + 4 = 5348.
            int year = value.Year - 1980;
            if (year < 0)
            {
                year = 0;
            }
            if (year > 127)
            {
                year = 127;
            }
            int packed = value.Day;
            packed |= year << 9;
            packed |= value.Month << 5;
            // Offsets of 64 or more push the value past 32767, so the cast to short goes negative,
            // but all 16 bits are kept.
            this.WriteInt16((short)packed);
        }

        public void WriteFullDate(DateTime value)
        {
            this.xvbinb((uint)value.Year);
            int packed = value.Day;
            // Uses the same day and month layout as WriteDate, with no year field; the year goes
            // first through xvbinb.
            packed |= value.Month << 5;
            this.WriteInt16((short)packed);
        }

        private void WriteBitsCore(long value, int count)
        {
            // buffer[0] may still hold scratch from an aligned multi-byte write, so it is cleared
            // before being used as the partial byte.
            if (this.bitCount == 0)
            {
                this.buffer[0] = 0;
            }
            int free = 8 - this.bitCount;
            // The bits fit without completing the byte. For example, with bitCount 2, count 3 and
            // value 5: mask 7, free 6, so 5 shifted left by 3 gives 00101000 and bitCount becomes
            // 5.
            if (count < free)
            {
                int mask = 0xFF >> (8 - count);
                this.buffer[0] |= (byte)((value & mask) << (free - count));
                this.bitCount += count;
                return;
            }
            // Otherwise the top free bits complete the byte. For example, with bitCount 3, count
            // 12 and value 0xABC: free 5 and remaining 7, so buffer[0] gets 0xABC shifted right by
            // 7 and masked to 5 bits, 0x15.
            int remaining = count - free;
            this.buffer[0] |= (byte)((value >> remaining) & (0xFF >> this.bitCount));
            this.bitCount = 0;
            if (remaining == 0)
            {
                this.stream.WriteByte(this.buffer[0]);
                this.buffer[0] = 0;
                return;
            }
            // Whole bytes follow, high bits first. In the example byteCount is 0, so only
            // buffer[0] is written.
            int byteCount = remaining / 8;
            int index = 1;
            while (index <= byteCount)
            {
                remaining -= 8;
                this.buffer[index] = (byte)(value >> remaining);
                index++;
            }
            this.stream.Write(this.buffer, 0, index);
            // remaining is now below 8, and its low bits move to the top of buffer[0]. In the
            // example bitCount becomes 7, and 0x3C shifted left by 1 leaves 0x78.
            this.bitCount = remaining % 8;
            if (this.bitCount > 0)
            {
                value <<= 8 - this.bitCount;
                this.buffer[0] = (byte)value;
            }
        }
    }
}
