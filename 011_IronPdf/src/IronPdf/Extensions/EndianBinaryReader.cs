using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Reads primitives from endian-swapping streams
    /// </summary>
    internal sealed partial class EndianBinaryReader : IDisposable
    {
        System.IO.Stream stream;
        System.Text.Encoding encoding;
        bool leaveOpen;

        byte[] buffer;
        int bitPosition;

        /// <summary>
        /// Gets the underlying <see cref="T:System.IO.Stream"/> of the reader.
        /// </summary>
        /// <returns>
        /// The underlying stream associated with the reader.
        /// </returns>
        public System.IO.Stream BaseStream { get { return stream; } }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:System.IO.EndianBinaryReader"/> class based on the specified stream and using UTF8 encoding.
        /// </summary>
        /// <param name="input">The input stream. </param>
        /// <exception cref="T:System.ArgumentNullException">The stream is null. </exception>
        public EndianBinaryReader(System.IO.Stream input) : this(input, System.Text.Encoding.UTF8, false) { }
        /// <summary>
        /// Initializes a new instance of the <see cref="T:System.IO.EndianBinaryReader"/> class based on the specified stream and character encoding, and optionally leaves the stream open.
        /// </summary>
        /// <param name="input">The input stream. </param>
        /// <param name="encoding">The character encoding to use.</param>
        /// <param name="leaveOpen"><c>true</c> to leave the stream open after the <see cref="T:System.IO.EndianBinaryReader"/> is disposed; otherwise, <c>false</c>.</param>
        /// <exception cref="T:System.ArgumentNullException">The stream or the encoding is null. </exception>
        public EndianBinaryReader(System.IO.Stream input, System.Text.Encoding encoding, bool leaveOpen)
        {
            if (input == null)
            {
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(105203), fvedlp.igfdbs(2190)));
            }
            if (encoding == null)
            {
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(105155), fvedlp.igfdbs(2191)));
            }
            stream = input;
            this.leaveOpen = leaveOpen;
            buffer = new byte[fvedlp.igfdbs(14)];
            this.encoding = encoding;
        }

        // Protected implementation of Dispose pattern.
        protected void Dispose(bool disposing)
        {
            var current = stream;
            // The stream is closed only when disposing and leaveOpen is false.
            if (disposing && current != null && !leaveOpen)
            {
                current.Close();
            }
            // Clearing the fields makes later reads on this reader fail instead of using the
            // stream.
            stream = null;
            encoding = null;
        }

        public void Dispose()
        {
            // Dispose of unmanaged resources.
            Dispose(true);
            // This object will be cleaned up by the Dispose method.
            // Therefore, you should call GC.SupressFinalize to
            // take this object off the finalization queue
            // and prevent finalization code for this object
            // from executing a second time.
            GC.SuppressFinalize(this);
        }

        internal static void ThrowEndOfStream()
        {
            throw new System.IO.EndOfStreamException(fvdvhf.lgbvvv(fvedlo.igfdbp(105178), fvedlp.igfdbs(2192)));
        }

        internal void AlignToByte()
        {
            bitPosition = 0;
        }

        public bool ReadBit()
        {
            EnsureBits(1);
            // Any nonzero bit gives true.
            return pxrgne(1) > 0;
        }

        public byte ReadByte()
        {
            EnsureBits(8);
            // When aligned, the byte just read sits in buffer[0].
            return (bitPosition == 0) ? buffer[0] : (byte)pxrgne(8);
        }

        public byte[] ReadBytes(int count)
        {
            if (count == 0)
            {
                return new byte[0];
            }
            // On seekable streams, a count past the end throws before the result array is
            // allocated.
            if (stream.CanSeek && count > stream.Length - stream.Position)
            {
                ThrowEndOfStream();
            }
            byte[] result = new byte[count];
            // Byte-aligned input is copied straight from the stream without going through the bit
            // buffer.
            if (bitPosition == 0)
            {
                int n = 0;
                while (n < count)
                {
                    int r = stream.Read(result, n, count - n);
                    if (r <= 0)
                    {
                        ThrowEndOfStream();
                    }
                    n += r;
                }
                return result;
            }
            for (int i = 0; i < count; i++)
            {
                EnsureBits(8);
                result[i] = (byte)pxrgne(8);
            }
            return result;
        }

        public int ReadInt32()
        {
            EnsureBits(32);
            return (bitPosition == 0) ? buffer[3] | buffer[2] << 8 | buffer[1] << 16 | buffer[0] << 24 : (int)pxrgne(32);
        }

        public long ReadInt64()
        {
            EnsureBits(64);
            if (bitPosition != 0)
            {
                return pxrgne(64);
            }
            long high = buffer[3] | buffer[2] << 8 | buffer[1] << 16 | buffer[0] << 24;
            // The low word is built as uint so that a set top bit in buffer[4] is not
            // sign-extended over the high word.
            uint low = buffer[7] | (uint)buffer[6] << 8 | (uint)buffer[5] << 16 | (uint)buffer[4] << 24;
            // high is a long, so shifting it by 32 keeps its bits instead of wrapping them.
            return high << 32 | low;
        }

        public ushort ReadUInt16()
        {
            EnsureBits(16);
            return (bitPosition == 0) ? (ushort)(buffer[1] | buffer[0] << 8) : (ushort)pxrgne(16);
        }

        public string ReadString()
        {
            int length = (int)ReadCompressedUInt32();
            // A zero length returns at once and reads nothing more.
            if (length == 0)
            {
                return string.Empty;
            }
            byte[] bytes = ReadBytes(length);
            return encoding.GetString(bytes, 0, bytes.Length);
        }

        public System.DateTime ReadDosDate()
        {
            ushort pos = ReadUInt16();
            // Bits 1-5 are the day of month (1-31), bits 6-9 are the month [1-12], bits 10-16 are the year offset from 1980 [0-127], for a range of [1980-2107]
            int day, month, year;
            // Day uses the low 5 bits, month the next 4 and year offset the top 7. DateTime throws
            // when the day or month read is 0 or out of range.
            day = pos & 31;
            month = pos >> 5 & 15;
            year = (pos >> 9) + 1980;
            return new System.DateTime(year, month, day);
        }

        public System.DateTime ReadDate()
        {
            int year = (int)ReadCompressedUInt32();
            ushort pos = ReadUInt16();
            // Bits 1-5 are the day of month (1-31), bits 6-9 are the month [1-12]
            int day, month;
            // The year comes from its own compressed value, so only day and month are packed here.
            day = pos & 31;
            month = pos >> 5 & 15;
            return new System.DateTime(year, month, day);
        }

        // Compressed integer: one, two or four bytes, selected by the two high bits of the first byte
        public uint ReadCompressedUInt32()
        {
            byte first = ReadByte();
            uint ret;
            // A clear top bit means a one-byte value from 0 to 127, so 0x05 reads as 5.
            if ((first & 0x80) == 0)
            {
                ret = first;
            }
            else if ((first & 0x40) == 0)
            {
                ret = (uint)((first & fvedlp.igfdbs(2194)) << 8 | ReadByte());
            }
            else
            {
                ret = (uint)((first & fvedlp.igfdbs(2195)) << 24) | (uint)ReadByte() << 16 | (uint)ReadByte() << 8 | ReadByte();
            }
            return ret;
        }

        public byte[] ReadByteArray()
        {
            var len = (int)ReadCompressedUInt32();
            if (len <= 0)
            {
                return new byte[0];
            }
            // Lengths above 0xFF drop any bit offset, so the block is read from whole bytes.
            if (len > 0xFF)
            {
                AlignToByte();
            }
            return ReadBytes(len);
        }

        void EnsureBits(int count)
        {
            bool partial = bitPosition != 0;
            // bits left in the current byte that are still unread.
            int available = partial ? 8 - bitPosition : 0;
            // Enough unread bits remain in the current byte, so nothing is read.
            if (count <= available)
            {
                return;
            }
            int needed = count - available;
            // Rounds up to whole bytes, so 9 needed bits read 2 bytes.
            int byteCount = needed / 8 + (needed % 8 != 0 ? 1 : 0);
            // keep the partially read byte at the start of the buffer
            int read = stream.Read(buffer, partial ? 1 : 0, byteCount);
            if (read != byteCount)
            {
                ThrowEndOfStream();
            }
        }

        /// <summary>
        /// Takes count bits from buffer[index], starting offset bits below the top bit. For offset
        /// 2 and count 3, shift is 5, so the byte is shifted right by 3 and masked with 0x07,
        /// giving its 3rd to 5th bits from the top.
        /// </summary>
        int ExtractBits(int index, int offset, int count)
        {
            int shift = 8 - count;
            return (buffer[index] >> (shift - offset)) & (0xFF >> shift);
        }
    }
}
