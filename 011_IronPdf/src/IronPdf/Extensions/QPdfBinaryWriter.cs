/*
 * Serializes values to a stream most-significant-bit first, with a bit cursor: buffer[0] holds a
 * partially filled byte and bitCount counts its used high bits. When bitCount is zero the typed
 * writers put whole big-endian bytes straight on the stream. Otherwise they go through
 * WriteBitsInternal, so all later output stays shifted by the same bit offset. Strings and byte
 * arrays carry a length from WriteCompressedUInt32. FlushBits or Dispose emits a pending partial
 * byte padded with zero bits.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    // Binary writer that supports bit-level output, big-endian integers,
    // compressed unsigned integers and packed dates.
    internal sealed class QPdfBinaryWriter : IDisposable
    {
        private Stream stream;
        private Encoding encoding;
        private bool leaveOpen;
        /// <summary>
        /// Index 0 is the pending partial byte; indexes 1 to 8 are scratch for big-endian integers
        /// and for whole bytes completed in WriteBitsInternal, which writes them together with
        /// buffer[0].
        /// </summary>
        private byte[] buffer;
        /// <summary>
        /// Number of high-order bits of buffer[0] already filled, 0 to 7; zero means the output is
        /// byte-aligned.
        /// </summary>
        private int bitCount;

        public QPdfBinaryWriter(Stream output)
            : this(output, Encoding.UTF8, false)
        { }

        public QPdfBinaryWriter(Stream output, Encoding encoding, bool leaveOpen)
        {
            if (output == null)
                throw new ArgumentNullException("output");
            if (encoding == null)
                throw new ArgumentNullException("encoding");
            stream = output;
            this.leaveOpen = leaveOpen;
            buffer = new byte[9];
            this.encoding = encoding;
        }

        protected void Dispose(
            bool disposing)
        {
            if (disposing)
            {
                // Flushes before closing so a trailing partial byte is not lost.
                FlushBits();
                Stream output = stream;
                if (output != null && !leaveOpen)
                    output.Close();
            }
            stream = null;
            encoding = null;
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            Dispose(true);
        }
        public void FlushBits()
        {
            if (bitCount == 0)
                return;
            stream.WriteByte(buffer[0]);
            buffer[0] = 0;
            bitCount = 0;
        }
        public void WriteBit(bool value)
            => WriteBitsInternal(value ? 1 : 0, 1);
        public void WriteBits(long value, int nbits)
        {
            if (!(0 < nbits && nbits <= 64))
                throw new ArgumentOutOfRangeException("nbits");
            WriteBitsInternal(value, nbits);
        }
        public void WriteByte(byte value)
        {
            if (bitCount == 0)
                stream.WriteByte(value);
            else
                WriteBitsInternal(value, 8);
        }
        public void WriteBytes(byte[] data)
        {
            if (data == null)
                throw new ArgumentNullException("data");

            if (bitCount == 0)
            {
                stream.Write(data, 0, data.Length);
                return;
            }
            for (int i = 0; i < data.Length; ++i)
                WriteBitsInternal(data[i], 8);
        }
        public void WriteInt16(short value)
        {
            if (bitCount != 0)
                WriteBitsInternal(value, 16);
            else
            {
                buffer[2] = (byte)value;
                buffer[1] = (byte)(value >> 8);
                stream.Write(buffer, 1, 2);
            }
        }
        public void WriteInt32(int value)
        {
            if (bitCount != 0)
                WriteBitsInternal(value, 32);
            else
            {
                buffer[4] = (byte)value;
                buffer[1] = (byte)(value >> 24);
                buffer[3] = (byte)(value >> 8);
                buffer[2] = (byte)(value >> 16);
                stream.Write(buffer, 1, 4);
            }
        }
        public void WriteInt64(long value)
        {
            if (bitCount != 0)
                WriteBitsInternal(value, 64);
            else
            {
                buffer[8] = (byte)value;
                buffer[5] = (byte)(value >> 24);
                buffer[2] = (byte)(value >> 48);
                buffer[4] = (byte)(value >> 32);
                buffer[6] = (byte)(value >> 16);
                buffer[7] = (byte)(value >> 8);
                buffer[3] = (byte)(value >> 40);
                buffer[1] = (byte)(value >> 56);
                stream.Write(buffer, 1, 8);
            }
        }
        public void WriteString(string value)
        {
            // A null string is written exactly like an empty one, as a zero length with no bytes.
            byte[] buf = value == null ? new byte[0] : encoding.GetBytes(value);
            WriteCompressedUInt32((uint)buf.Length);
            for (int i = 0; i < buf.Length; ++i)
                WriteByte(buf[i]);
        }
        public void WriteCompressedUInt32(uint value)
        {
            // Below 0x80 the value takes one byte; below 0x4000 it takes two bytes with the top
            // bit set, so 300 gives 0x81 0x2C; otherwise it takes four big-endian bytes with 0xC0
            // ORed into the first.
            if (value < 0x80)
            {
                WriteByte((byte)value);
                return;
            }
            if (value < 0x4000)
            {
                WriteByte((byte)(0x80 | (int)(value >> 8)));
                WriteByte((byte)((int)value & 0xFF));
                return;
            }
            WriteByte((byte)((int)(value >> 24) | 0xC0));
            WriteByte((byte)((int)(value >> 16) & 0xFF));
            WriteByte((byte)((int)(value >> 8) & 0xFF));
            WriteByte((byte)((int)value & 0xFF));
        }
        public void WriteByteArray(byte[] data)
        {
            int length;
            if (data == null)
                length = 0;
            else
                length = data.Length;
            // A null or empty array writes nothing, not even a zero length. Arrays over 255 bytes
            // are first realigned with zero padding, so WriteBytes can copy them in one
            // stream.Write.
            if (length > 0)
            {
                WriteCompressedUInt32((uint)length);
                if (length > 0xFF)
                    FlushBits();
                WriteBytes(data);
            }
        }
        public void WriteDosDate(DateTime date)
        {
            int year = date.Year - 1980;
            if (year < 0)
                year = 0;
            else if (year > 127)
                year = 127;
            // Day goes in bits 0-4, month in bits 5-8, and the year since 1980, clamped to 0-127,
            // in bits 9-15. For 15 March 2024 that is 15 | 3<<5 | 44<<9 = 22639.
            int value = date.Day;
            value |= year << 9;
            value |= date.Month << 5;
            WriteInt16((short)value);
        }
        public void WriteDate(DateTime date)
        {
            // The full year comes first as a compressed integer, then day and month packed as in
            // WriteDosDate with the year bits left zero.
            WriteCompressedUInt32((uint)date.Year);

            int value = date.Day;
            value |= date.Month << 5;
            WriteInt16((short)value);
        }
        private void WriteBitsInternal(long value, int nbits)
        {
            int freeBits = 8 - bitCount;
            // The value fits in the free bits, so its low nbits are kept and placed just below the
            // used ones. For example, bitCount 0, nbits 3 and value 5 set buffer[0] to 0xA0.
            if (nbits < freeBits)
            {
                int mask = 0xFF >> (8 - nbits);
                buffer[0] |= (byte)((value & mask) << (freeBits - nbits));
                bitCount += nbits;
                return;
            }
            int remaining = nbits - freeBits;
            // Fills the free low bits of buffer[0] with the top bits of value; shift binds tighter
            // than &, so this is (value >> remaining) & (0xFF >> bitCount).
            buffer[0] |= (byte)(value >> remaining & 0xFF >> bitCount);
            bitCount = 0;
            if (remaining == 0)
            {
                stream.WriteByte(buffer[0]);
                buffer[0] = 0;
                return;
            }
            // Whole bytes go to buffer[1..count] and are written with buffer[0] in one call; the
            // leftover low bits become the new partial byte. With bitCount 3 and 16 bits of
            // 0xABCD, 0x15 is ORed into buffer[0], 0x79 follows, and 0xA0 stays pending with
            // bitCount 3.
            int count = remaining / 8;
            int index = 1;
            while (index <= count)
            {
                remaining -= 8;
                buffer[index] = (byte)(value >> remaining);
                index++;
            }
            stream.Write(buffer, 0, index);
            bitCount = remaining % 8;
            value <<= 8 - bitCount;
            if (bitCount > 0)
                buffer[0] = (byte)value;
            else
                buffer[0] = 0;
        }
    }
}
