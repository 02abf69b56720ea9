/*
 * Writes values to a stream bit by bit, with fast byte-aligned paths whenever no partial byte is
 * pending. `buffer[0]` holds the byte being filled and `bitOffset` counts the bits already placed
 * in it. Every multi-bit write that starts off a byte boundary goes through `WriteBitsCore`. The
 * variable-length, string, length-prefixed and date writers are built only from the byte and
 * integer writers, so they work at any bit position. `Flush`, or `Dispose`, must be called to emit
 * a trailing partial byte.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class BitWriter : IDisposable
    {
        /// <summary>
        /// Target of all output; set to null by `Dispose`, after which the writer can no longer be
        /// used.
        /// </summary>
        private Stream baseStream;
        /// <summary>
        /// Used only by `Write(String)` to turn text into bytes.
        /// </summary>
        private Encoding encoding;
        private bool leaveOpen;
        /// <summary>
        /// Slot 0 holds the partially filled byte; the other slots are scratch space for building
        /// multi-byte writes.
        /// </summary>
        private byte[] buffer;
        /// <summary>
        /// Number of bits already placed in `buffer[0]`; zero means the writer sits on a byte
        /// boundary.
        /// </summary>
        private int bitOffset;
        /// <summary>
        /// Defaults to UTF-8 and passes a `leaveOpen` flag derived from a constant.
        /// </summary>
        public BitWriter(Stream stream) : this(stream, System.Text.Encoding.UTF8, mumfwq.eyypbk(0) != 0)
        {
        }
        public BitWriter(Stream stream, Encoding encoding, Boolean leaveOpen)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 57606), mumfwq.eyypbk(1303)));
            }
            if (encoding == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 59477), mumfwq.eyypbk(1304)));
            }
            this.baseStream = stream;
            this.leaveOpen = leaveOpen;
            this.buffer = new byte[mumfwq.eyypbk(17)];
            this.encoding = encoding;
        }
        /// <summary>
        /// With `disposing` true, the pending partial byte is flushed before the stream is closed,
        /// unless `leaveOpen` is set. Both references are cleared in every case.
        /// </summary>
        protected void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                Flush();
                if (this.baseStream != null)
                {
                    if (!this.leaveOpen)
                    {
                        this.baseStream.Close();
                    }
                }
            }
            this.baseStream = null;
            this.encoding = null;
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            Dispose(mumfwq.eyypbk(1) != 0);
        }
        /// <summary>
        /// Emits the pending partial byte with its unused bits left as zero, then returns to a byte
        /// boundary. It does nothing when already aligned.
        /// </summary>
        public void Flush()
        {
            if (bitOffset == 0)
            {
                return;
            }
            this.baseStream.WriteByte(this.buffer[mumfwq.eyypbk(0)]);
            this.buffer[mumfwq.eyypbk(0)] = (Byte)mumfwq.eyypbk(0);
            this.bitOffset = mumfwq.eyypbk(0);
            return;
        }
        public void WriteBit(Boolean value)
        {
            WriteBitsCore(value ? mumfwq.eyypbk(1) : mumfwq.eyypbk(0), mumfwq.eyypbk(1));
        }
        /// <summary>
        /// Rejects counts that are not positive or that exceed an upper bound before delegating, so
        /// `WriteBitsCore` never sees a zero or negative count from here.
        /// </summary>
        public void WriteBits(Int64 value, Int32 count)
        {
            if (count <= mumfwq.eyypbk(0) || count > mumfwq.eyypbk(60))
            {
                throw new ArgumentOutOfRangeException(mumats.wuqmqs(mumfwt.eyypbu("", 60911), mumfwq.eyypbk(1305)));
            }
            WriteBitsCore(value, count);
        }
        /// <summary>
        /// When aligned, the byte goes straight to the stream; otherwise it is split across the
        /// pending byte and the next one.
        /// </summary>
        public void Write(Byte value)
        {
            if (bitOffset == 0)
            {
                this.baseStream.WriteByte(value);
                return;
            }
            WriteBitsCore(value, mumfwq.eyypbk(8));
        }
        public void Write(Byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 59688), mumfwq.eyypbk(1306)));
            }
            // The aligned case writes the whole array in one stream call instead of one byte at a
            // time.
            if (bitOffset == 0)
            {
                this.baseStream.Write(data, mumfwq.eyypbk(0), data.Length);
                return;
            }
            for (Int32 i = mumfwq.eyypbk(0); i < data.Length; i++)
            {
                WriteBitsCore(data[i], mumfwq.eyypbk(8));
            }
        }
        public void Write(Int16 value)
        {
            // Off a byte boundary, the value is packed as a bit field. When aligned, the bytes are
            // built in `buffer` and written as one span, which leaves no pending bits to disturb
            // because `bitOffset` is zero.
            if (bitOffset != 0)
            {
                WriteBitsCore(value, mumfwq.eyypbk(37));
                return;
            }
            this.buffer[mumfwq.eyypbk(6)] = (Byte)value;
            this.buffer[mumfwq.eyypbk(1)] = (Byte)(value >> mumfwq.eyypbk(8));
            this.baseStream.Write(this.buffer, mumfwq.eyypbk(1), mumfwq.eyypbk(6));
        }
        public void Write(Int32 value)
        {
            if (bitOffset != 0)
            {
                this.WriteBitsCore(value, mumfwq.eyypbk(38));
                return;
            }
            this.buffer[mumfwq.eyypbk(2)] = (Byte)value;
            this.buffer[mumfwq.eyypbk(1)] = (Byte)(value >> mumfwq.eyypbk(82));
            this.buffer[mumfwq.eyypbk(7)] = (Byte)(value >> mumfwq.eyypbk(8));
            this.buffer[mumfwq.eyypbk(6)] = (Byte)(value >> mumfwq.eyypbk(37));
            this.baseStream.Write(this.buffer, mumfwq.eyypbk(1), mumfwq.eyypbk(2));
        }
        public void Write(Int64 value)
        {
            if (bitOffset != 0)
            {
                WriteBitsCore(value, mumfwq.eyypbk(60));
                return;
            }
            this.buffer[mumfwq.eyypbk(8)] = (Byte)value;
            this.buffer[mumfwq.eyypbk(6)] = (Byte)(value >> mumfwq.eyypbk(98));
            this.buffer[mumfwq.eyypbk(29)] = (Byte)(value >> mumfwq.eyypbk(82));
            this.buffer[mumfwq.eyypbk(5)] = (Byte)(value >> mumfwq.eyypbk(37));
            this.buffer[mumfwq.eyypbk(2)] = (Byte)(value >> mumfwq.eyypbk(38));
            this.buffer[mumfwq.eyypbk(35)] = (Byte)(value >> mumfwq.eyypbk(8));
            this.buffer[mumfwq.eyypbk(7)] = (Byte)(value >> mumfwq.eyypbk(94));
            this.buffer[mumfwq.eyypbk(1)] = (Byte)(value >> mumfwq.eyypbk(106));

            this.baseStream.Write(this.buffer, mumfwq.eyypbk(1), mumfwq.eyypbk(8));
        }
        public void Write(String value)
        {
            // A null string is written as an empty one, so only a zero length prefix appears.
            Byte[] bytes = value == null ? new byte[mumfwq.eyypbk(0)] : this.encoding.GetBytes(value);
            WriteVariableLength((UInt32)bytes.Length);
            for (Int32 num = mumfwq.eyypbk(0); num < bytes.Length; num += mumfwq.eyypbk(1))
            {
                byte b = bytes[num];
                Write(b);
            }
        }
        /// <summary>
        /// Writes one, two or four bytes depending on the size of the value. In the longer forms,
        /// the first byte combines a marker constant with the value's high part, and the later
        /// bytes carry the lower parts, masked.
        /// </summary>
        public void WriteVariableLength(UInt32 value)
        {
            if (value < (UInt32)mumfwq.eyypbk(41))
            {
                Write((Byte)value);
                return;
            }
            if (value < (UInt32)mumfwq.eyypbk(1307))
            {
                Byte o = (Byte)(mumfwq.eyypbk(41) | (Int32)(value >> mumfwq.eyypbk(8)));
                Write(o);
                Write((Byte)((Int32)value & mumfwq.eyypbk(28)));
                return;
            }
            Write((Byte)((Int32)(value >> mumfwq.eyypbk(82)) | mumfwq.eyypbk(200)));
            Write((Byte)((Int32)(value >> mumfwq.eyypbk(37)) & mumfwq.eyypbk(28)));
            Write((Byte)((Int32)(value >> mumfwq.eyypbk(8)) & mumfwq.eyypbk(28)));
            Write((Byte)((Int32)value & mumfwq.eyypbk(28)));
        }
        public void WriteLengthPrefixed(Byte[] data)
        {
            // When this check on `data` is true, the length is taken as zero and only the prefix
            // is written.
            Boolean flag = mumaiy.asqrak(data);
            Int32 i = flag ? mumfwq.eyypbk(0) : data.Length;
            WriteVariableLength((UInt32)i);
            if (i <= mumfwq.eyypbk(0))
            {
                return;
            }
            // Longer payloads are preceded by a flush, so the data starts on a byte boundary and
            // `Write(Byte[])` can take its single-call path.
            if (i > mumfwq.eyypbk(28))
            {
                Flush();
            }
            this.Write(data);
        }
        public void WriteDosDate(DateTime date)
        {
            // The year is offset and then clamped, so that years below the range store zero and
            // years above it store the upper limit.
            Int32 num = date.Year - mumfwq.eyypbk(894);
            if (num < mumfwq.eyypbk(0))
            {
                num = mumfwq.eyypbk(0);
            }
            else if (num > mumfwq.eyypbk(204))
            {
                num = mumfwq.eyypbk(204);
            }
            // The day sits in the low bits, with the month and year shifted above it, all packed
            // into one 16-bit value.
            Int32 num2 = date.Day;
            num2 |= date.Month << mumfwq.eyypbk(29);
            num2 |= num << mumfwq.eyypbk(34);
            Write((Int16)num2);
        }
        public void WriteDate(DateTime date)
        {
            // Unlike `WriteDosDate`, the year is not clamped; it is stored as a variable-length
            // number ahead of the packed day and month.
            WriteVariableLength((UInt32)date.Year);
            Int32 num2 = date.Day;
            num2 |= date.Month << mumfwq.eyypbk(29);
            Write((Int16)num2);
        }
        private void WriteBitsCore(Int64 value, Int32 count)
        {
            var free = mumfwq.eyypbk(8) - bitOffset;

            // When the bits fit in the free space, the value is masked to `count` bits and shifted
            // so the new bits sit directly below those already present.
            if (count < free)
            {
                Int32 mask = mumfwq.eyypbk(28) >> (mumfwq.eyypbk(8) - count & mumfwq.eyypbk(89));
                this.buffer[mumfwq.eyypbk(0)] |= (byte)((value & mask) << (free - count & mumfwq.eyypbk(110)));
                bitOffset += count;
                return;
            }

            // Otherwise, the free bits of `buffer[0]` take the top of the value, and `remaining`
            // is how many low bits are still to be written.
            Int32 remaining = count - free;
            this.buffer[mumfwq.eyypbk(0)] |= (byte)(value >> (remaining & mumfwq.eyypbk(110)) & mumfwq.eyypbk(28) >> (bitOffset & mumfwq.eyypbk(89)));
            bitOffset = mumfwq.eyypbk(0);

            // An exactly filled byte is written and cleared immediately.
            if (remaining == 0)
            {
                this.baseStream.WriteByte(this.buffer[mumfwq.eyypbk(0)]);
                this.buffer[mumfwq.eyypbk(0)] = (Byte)mumfwq.eyypbk(0);
                return;
            }

            Int32 fullBytes = remaining / mumfwq.eyypbk(8);
            Int32 index = mumfwq.eyypbk(1);
            // Each whole byte of the remaining bits goes into `buffer[1]` onward, from high to
            // low. The completed `buffer[0]` and these bytes are then sent in one write.
            while (index <= fullBytes)
            {
                remaining -= mumfwq.eyypbk(8);
                this.buffer[index] = (byte)(value >> (remaining & mumfwq.eyypbk(110)));
                index += mumfwq.eyypbk(1);
            }
            this.baseStream.Write(this.buffer, mumfwq.eyypbk(0), index);

            // Leftover bits, fewer than a full byte, are shifted to the top of `buffer[0]` and
            // become the new `bitOffset`. With none left, `buffer[0]` is cleared so later OR
            // operations start from zero.
            bitOffset = remaining % mumfwq.eyypbk(8);
            value = value << (mumfwq.eyypbk(8) - bitOffset & mumfwq.eyypbk(110));
            if (bitOffset > mumfwq.eyypbk(0))
            {
                this.buffer[mumfwq.eyypbk(0)] = (byte)value;
            }
            else
            {
                this.buffer[mumfwq.eyypbk(0)] = (Byte)mumfwq.eyypbk(0);
            }
        }
    }
}
