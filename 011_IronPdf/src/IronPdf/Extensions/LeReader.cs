using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Reads bits and bytes from a Stream.
    /// </summary>
    internal sealed class LeReader : IDisposable
    {
        /// <summary>The Stream to read from.</summary>
        private Stream baseStream;
        /// <summary>The encoding to use with ReadString.</summary>
        private Encoding encoding;
        /// <summary>Whether to leave the Stream open when disposing.</summary>
        private bool leaveOpen;
        /// <summary>An array to store the bytes we read.</summary>
        private byte[] buffer;
        /// <summary>The amount of bits already consumed from the first buffered byte.</summary>
        private int bitPosition;

        /// <summary>Returns the base LeReader Stream.</summary>
        public Stream BaseStream => baseStream;

        /// <summary>Creates a new LeReader.</summary>
        /// <param name="stream">The Stream to read from.</param>
        public LeReader(Stream stream)
            : this(stream, Encoding.UTF8, false)
        { }

        /// <summary>Creates a new LeReader.</summary>
        /// <param name="stream">The Stream to read from.</param>
        /// <param name="encoding">The encoding for ReadString.</param>
        /// <param name="leaveOpen">Whether to leave the Stream open when disposing.</param>
        public LeReader(Stream stream, Encoding encoding, bool leaveOpen)
        {
            if (stream == null)
                throw new ArgumentNullException(@"stream");

            if (encoding == null)
                throw new ArgumentNullException(@"encoding");

            baseStream = stream;
            this.encoding = encoding;
            this.leaveOpen = leaveOpen;
            // The largest request is 64 bits with 1 bit left in the partial byte. That reads 8
            // bytes starting at index 1, which fits in 15.
            buffer = new byte[15];
        }

        /// <summary>Disposes the LeReader.</summary>
        /// <param name="disposing">Whether to dispose or finalize.</param>
        protected void Dispose(bool disposing)
        {
            if (disposing && baseStream is not null) {
                if (!leaveOpen)
                    baseStream.Close();
            }

            // After disposal the stream and encoding are gone, so the reader cannot be used again.
            baseStream = null;
            encoding = null;
        }

        /// <summary>Disposes the LeReader.</summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            Dispose(true);
        }

        /// <summary>Throws the exception for an unexpected end of the stream.</summary>
        internal static void ThrowEndOfStream()
        {
            throw new EndOfStreamException("Unexpected end of stream.");
        }

        /// <summary>Clears buffered bits so the reader is positioned on a byte boundary.</summary>
        internal void AlignToByte()
        {
            // This discards the unread bits of the partial byte rather than reading them.
            bitPosition = 0;
        }

        /// <summary>Reads a bool.</summary>
        /// <returns>The value.</returns>
        public bool ReadBoolean()
        {
            BufferBits(1);
            // A single bit is read, so true means that bit is 1.
            return GetBufferedBits(1) > 0;
        }

        /// <summary>Reads the specified amount of bits.</summary>
        /// <param name="amt">The amount of bits to read.</param>
        public long ReadBits(int amt)
        {
            if (amt < 1)
                throw new ArgumentOutOfRangeException(nameof(amt));
            else if (amt > 64)
                throw new ArgumentOutOfRangeException(nameof(amt));

            BufferBits(amt);

            return GetBufferedBits(amt);
        }

        /// <summary>Reads a byte</summary>
        /// <remarks>Somewhat optimized for byte reading unlike Read(1)</remarks>
        /// <returns>The value.</returns>
        public byte ReadByte()
        {
            // Buffers 8 bits at max
            BufferBits(8);

            // We must return a byte combined from the partially read byte and the next one
            if (bitPosition != 0)
                return (byte)GetBufferedBits(8);

            // On a byte boundary BufferBits put the new byte at buffer[0], so no shifting is
            // needed.
            return buffer[0];
        }

        /// <summary>Reads a given length of bytes.</summary>
        /// <param name="length">The count of bytes to read.</param>
        /// <returns>The values.</returns>
        public byte[] ReadBytes(int length)
        {
            if (length < 0)
                throw new ArgumentOutOfRangeException(nameof(length));

            if (length == 0)
                return new byte[0];

            // On seekable streams a length past the end throws before the array is allocated.
            if (baseStream.CanSeek && length > baseStream.Length - baseStream.Position)
                ThrowEndOfStream();

            byte[] a = new byte[length];

            // When aligned, the bytes are copied straight from the stream. Otherwise each byte is
            // rebuilt from bits that straddle two stream bytes.
            if (bitPosition == 0)
            {
                int n = 0;
                while (n < length)
                {
                    int r = baseStream.Read(a, n, length - n);
                    if (r <= 0)
                        ThrowEndOfStream();
                    n += r;
                }
                return a;
            }

            int i = 0;
            do
            {
                BufferBits(8);
                a[i] = (byte)GetBufferedBits(8);
                i++;
            }
            while (i < length);

            return a;
        }

        /// <summary>Reads the next 4 bytes in big-endian order.</summary>
        /// <returns>The int.</returns>
        public int ReadInt32()
        {
            // Buffers 32 bits at max
            BufferBits(32);

            // This fast path is valid only on a byte boundary, because only then are the four
            // bytes at buffer[0..3].
            if (bitPosition == 0)
                return buffer[3] | (buffer[2] << 8) | (buffer[1] << 16) | (buffer[0] << 24);

            return (int)GetBufferedBits(32);
        }

        /// <summary>Reads the next 8 bytes in big-endian order.</summary>
        /// <returns>The long.</returns>
        public long ReadInt64()
        {
            // Buffers 64 bits at max
            BufferBits(64);

            if (bitPosition != 0)
                return GetBufferedBits(64);

            // The low word is built as a uint so that OR-ing it into the long does not sign-extend
            // it.
            uint a = buffer[7] | (uint)buffer[6] << 8 | (uint)buffer[5] << 16 | (uint)buffer[4] << 24;
            return ((long)(buffer[3] | (buffer[2] << 8) | (buffer[1] << 16) | (buffer[0] << 24)) << 32) | a;
        }

        /// <summary>Reads the next 2 bytes in big-endian order.</summary>
        /// <returns>The value.</returns>
        public ushort ReadUInt16()
        {
            // Buffers 16 bits at max
            BufferBits(16);

            if (bitPosition == 0)
                return (ushort)(buffer[1] | (buffer[0] << 8));

            return (ushort)GetBufferedBits(16);
        }

        /// <summary>Reads a variable-length string.</summary>
        /// <returns>The string.</returns>
        public string ReadString()
        {
            uint a = ReadVarUInt32();
            // A zero length is returned without reading or decoding any bytes.
            if (a == 0)
                return string.Empty;

            byte[] b = ReadBytes((int)a);
            return encoding.GetString(b, 0, b.Length);
        }

        /// <summary>Reads a date.</summary>
        /// <returns>The date.</returns>
        public DateTime ReadDate()
        {
            ushort a = ReadUInt16();
            // The layout is day in bits 0..4, month in bits 5..8 and years since 1980 in bits
            // 9..15. For example, 0x5021 gives 1 January 2020. An invalid day or month makes
            // DateTime throw.
            int b = a & 31;
            int c = (a >> 5) & 15;

            return new DateTime((a >> 9) + 1980, c, b);
        }

        /// <summary>Reads a full date.</summary>
        /// <returns>The date.</returns>
        public DateTime ReadFullDate()
        {
            // The year is stored separately as a variable-length number. Only the day and month
            // are taken from the 16-bit field.
            uint a = ReadVarUInt32();
            ushort b = ReadUInt16();

            int c = b & 31;
            int d = (b >> 5) & 15;

            return new DateTime((int)a, d, c);
        }

        /// <summary>Reads a prefixed length variable 32 bit unsigned integer.</summary>
        /// <returns>The integer.</returns>
        public uint ReadVarUInt32()
        {
            byte a = ReadByte();

            // The leading bits choose the size. A clear top bit means 1 byte holding 0..127. The
            // pattern 10 means 2 bytes holding 14 bits, so 0x81 0x02 gives 258. Otherwise 4 bytes
            // hold 27 bits, using only the low 3 bits of the first byte.
            if ((a & 128) == 0)
            {
                return a;
            }
            else if ((a & 64) == 0)
            {
                return (uint)(((a & 63) << 8) | ReadByte());
            }

            return (uint)((a & 7) << 24) | (uint)ReadByte() << 16 | (uint)ReadByte() << 8 | ReadByte();
        }

        /// <summary>Reads a length-prefixed byte array.</summary>
        /// <returns>The bytes.</returns>
        public byte[] ReadByteArray()
        {
            int a = (int)ReadVarUInt32();
            if (a > 0)
            {
                // Arrays longer than 255 bytes start on a byte boundary, so any bits left in the
                // partial byte are dropped.
                if (a > 255)
                    AlignToByte();

                return ReadBytes(a);
            }

            return new byte[0];
        }

        /// <summary>Buffers additional bits</summary>
        /// <param name="amt">The amount of bits to buffer</param>
        private void BufferBits(int amt)
        {
            // When a byte is partly consumed, it stays in buffer[0] and new bytes are read in
            // after it. Otherwise the read starts at buffer[0].
            bool a = bitPosition > 0;

            // Bits still available in the partially read byte
            int b = a ? 8 - bitPosition : 0;

            // Terminate if we have the enough bits buffered
            if (amt <= b)
                return;

            // Only the bits not already available are fetched, rounded up to whole bytes. For
            // example, with bitPosition 3 and amt 8, 5 bits remain, so 3 more are needed and one
            // byte is read into buffer[1].
            int c = amt - b;

            // e.g. Ceil(2 / 8) => 1 byte
            int d = (c / 8) + ((c % 8 == 0) ? 0 : 1);

            // A short read is treated as end of stream, even though some of the bytes may have
            // been consumed.
            if (baseStream.Read(buffer, a ? 1 : 0, d) != d)
                ThrowEndOfStream();
        }

        /// <summary>Gets the buffered bits, shifted RTL.</summary>
        /// <param name="amt">The amount of bits to get.</param>
        /// <returns>The value.</returns>
        private long GetBufferedBits(int amt)
        {
            // Bits left until the next byte boundary
            int c = 8 - bitPosition;

            if (amt < c)
            {
                // Read the desired bits as normal
                long b = GetBits(0, bitPosition, amt);
                bitPosition += amt;
                return b;
            }

            // Read the remaining bits of the first byte, then read the remaining bits additionally
            long a = GetBits(0, bitPosition, c);
            c = amt - c;

            if (c == 0)
            {
                bitPosition = 0;
                return a;
            }

            int d = c / 8;
            int e = 0;

            for (; e < d; e++)
            {
                a <<= 8;
                a |= buffer[e + 1];
            }

            // Any leftover bits come from the top of one more byte. That byte is copied to
            // buffer[0] so the next read can continue from its remaining bits.
            bitPosition = c % 8;

            if (bitPosition > 0)
            {
                a <<= bitPosition;
                a |= GetBits(++e, 0, bitPosition);
                buffer[0] = buffer[e];
            }

            return a;
        }

        /// <summary>Gets bits for the given byte.</summary>
        /// <param name="index">The index of the byte.</param>
        /// <param name="start">The start position inside the desired byte.</param>
        /// <param name="width">The width of the bits to get, e.g. 4 for 4 bits.</param>
        /// <returns>The absolute int.</returns>
        private int GetBits(int index, int start, int width)
        {
            // Bits are taken from the most significant end of the byte. With start 2 and width 3,
            // a is 5, the shift is 3 and the mask is 0xFF >> 5 = 7.
            int a = 8 - width;

            // First shift the desired bits down to the lowest position,
            // then turn off the higher bits until there is only the desired bits left
            return buffer[index] >> ((a - start) & 31) & (0xFF >> (a & 31));
        }
    }
}
