/*
 * Packs values into a Stream bit by bit. buffer[0] holds a partly filled byte, and bitCount says
 * how many of its bits are in use. Each public writer checks bitCount: at zero the data is byte
 * aligned and goes straight to the stream, otherwise WriteBitsCore merges it into the pending byte
 * and emits any completed bytes. Length-prefixed strings, byte arrays and dates are built on
 * WriteCompactUInt32, WriteByte and WriteInt16. Flush or Dispose must run at the end, or a final
 * partial byte is never written.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class BitWriter : IDisposable
    {
        private Stream stream;

        private Encoding encoding;

        /// <summary>
        /// When true, Dispose leaves the stream open; otherwise it closes the stream after
        /// flushing.
        /// </summary>
        private bool leaveOpen;

        /// <summary>
        /// Slot 0 is the pending partial byte; the other slots stage whole bytes so several can be
        /// emitted with one Stream.Write.
        /// </summary>
        private byte[] buffer;

        /// <summary>
        /// Number of bits already placed in buffer[0]; zero means the writer is byte aligned and
        /// buffer[0] holds no pending data.
        /// </summary>
        private int bitCount;


        /// <summary>
        /// Uses UTF-8 for WriteString.
        /// </summary>
        public BitWriter(Stream stream)
            : this(stream, Encoding.UTF8, tmless.cilcdv(0) != 0)
        {
        }

        public BitWriter(Stream stream, Encoding encoding, bool leaveOpen)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(100281), tmless.cilcdv(2079)));
            }
            if (encoding == null)
            {
                throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(100265), tmless.cilcdv(2080)));
            }

            this.stream = stream;
            this.encoding = encoding;
            buffer = new byte[tmless.cilcdv(16)];
            this.leaveOpen = leaveOpen;
        }

        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Flushing first writes any pending partial byte before the stream is closed or
                // released.
                Flush();
                Stream target = stream;
                stream = null;
                if (target != null && !leaveOpen)
                {
                    target.Close();
                }
            }

            stream = null;
            encoding = null;
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            Dispose(tmless.cilcdv(2) != 0);
        }

        public void Flush()
        {
            if (bitCount == 0)
            {
                return;
            }

            // Bits are placed from the top of the pending byte down and the byte starts at zero,
            // so the unused low bits go out as zero padding.
            stream.WriteByte(buffer[tmless.cilcdv(0)]);
            buffer[tmless.cilcdv(0)] = (byte)tmless.cilcdv(0);
            bitCount = tmless.cilcdv(0);
        }

        public void WriteBit(bool value)
        {
            WriteBitsCore(value ? tmless.cilcdv(2) : tmless.cilcdv(0), tmless.cilcdv(2));
        }

        public void WriteBits(long value, int count)
        {
            // Only this public entry checks count; the internal callers pass fixed counts.
            if (count <= tmless.cilcdv(0) || count > tmless.cilcdv(57))
            {
                throw new ArgumentOutOfRangeException(tmkwoh.acrifb(tmlesr.cilcds(100162), tmless.cilcdv(2081)));
            }

            WriteBitsCore(value, count);
        }

        public void WriteByte(byte value)
        {
            // Aligned fast path: the byte needs no shifting.
            if (bitCount == 0)
            {
                stream.WriteByte(value);
                return;
            }

            WriteBitsCore(value, tmless.cilcdv(7));
        }

        public void WriteBytes(byte[] values)
        {
            if (values == null)
            {
                throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(100210), tmless.cilcdv(2082)));
            }
            if (bitCount == 0)
            {
                stream.Write(values, tmless.cilcdv(0), values.Length);
                return;
            }

            // When unaligned, each byte goes through WriteBitsCore so that it straddles the
            // pending byte boundary.
            for (int i = tmless.cilcdv(0); i < values.Length; i += tmless.cilcdv(2))
            {
                WriteBitsCore(values[i], tmless.cilcdv(7));
            }
        }

        public void WriteInt16(short value)
        {
            // When unaligned, the whole value is bit-packed; when aligned, its bytes are staged in
            // buffer and written in one call.
            if (bitCount != 0)
            {
                WriteBitsCore(value, tmless.cilcdv(36));
                return;
            }

            buffer[tmless.cilcdv(4)] = (byte)value;
            buffer[tmless.cilcdv(2)] = (byte)(value >> tmless.cilcdv(7));
            stream.Write(buffer, tmless.cilcdv(2), tmless.cilcdv(4));
        }

        public void WriteInt32(int value)
        {
            if (bitCount != 0)
            {
                WriteBitsCore(value, tmless.cilcdv(37));
                return;
            }

            buffer[tmless.cilcdv(1)] = (byte)value;
            buffer[tmless.cilcdv(2)] = (byte)(value >> tmless.cilcdv(81));
            buffer[tmless.cilcdv(5)] = (byte)(value >> tmless.cilcdv(7));
            buffer[tmless.cilcdv(4)] = (byte)(value >> tmless.cilcdv(36));
            stream.Write(buffer, tmless.cilcdv(2), tmless.cilcdv(1));
        }

        public void WriteString(string value)
        {
            // A null string is written exactly like an empty one: a zero length prefix and no
            // bytes.
            byte[] bytes = value != null ? encoding.GetBytes(value) : new byte[tmless.cilcdv(0)];
            // The prefix counts encoded bytes, not characters.
            WriteCompactUInt32((uint)bytes.Length);
            for (int i = tmless.cilcdv(0); i < bytes.Length; i += tmless.cilcdv(2))
            {
                // Writing through WriteByte keeps the output correct at any bit offset.
                WriteByte(bytes[i]);
            }
        }

        /// <summary>
        /// Chooses a one-, two- or four-byte form by comparing value against two thresholds; the
        /// longer forms OR a marker into the first byte and emit the rest most significant first,
        /// each part masked to one byte.
        /// </summary>
        public void WriteCompactUInt32(uint value)
        {
            if (value < (uint)tmless.cilcdv(60))
            {
                WriteByte((byte)value);
                return;
            }
            if (value < (uint)tmless.cilcdv(2083))
            {
                WriteByte((byte)(tmless.cilcdv(60) | (int)(value >> tmless.cilcdv(7))));
                WriteByte((byte)((int)value & tmless.cilcdv(27)));
                return;
            }

            WriteByte((byte)((int)(value >> tmless.cilcdv(81)) | tmless.cilcdv(1173)));
            WriteByte((byte)((int)(value >> tmless.cilcdv(36)) & tmless.cilcdv(27)));
            WriteByte((byte)((int)(value >> tmless.cilcdv(7)) & tmless.cilcdv(27)));
            WriteByte((byte)((int)value & tmless.cilcdv(27)));
        }

        public void WriteByteArray(byte[] values)
        {
            // When tmkwev.xfxtwe returns true for values, the length is taken as zero and only the
            // prefix is written.
            int length = tmkwev.xfxtwe(values) ? tmless.cilcdv(0) : values.Length;
            WriteCompactUInt32((uint)length);
            if (length <= tmless.cilcdv(0))
            {
                return;
            }
            // For arrays above a size threshold, Flush pads out the pending byte so WriteBytes
            // takes its single Stream.Write path instead of shifting every byte; smaller arrays
            // stay bit-packed with no padding.
            if (length > tmless.cilcdv(27))
            {
                Flush();
            }

            WriteBytes(values);
        }

        public void WriteDosDate(DateTime value)
        {
            // The year is stored as an offset from a base year and clamped between zero and an
            // upper bound, so out-of-range years saturate at the nearest bound.
            int year = value.Year - tmless.cilcdv(1663);
            if (year < tmless.cilcdv(0))
            {
                year = tmless.cilcdv(0);
            }
            else if (year > tmless.cilcdv(401))
            {
                year = tmless.cilcdv(401);
            }

            // Day occupies the low bits, and month and the clamped year are shifted above it; the
            // result is truncated to short for WriteInt16.
            int packed = value.Day;
            packed |= year << tmless.cilcdv(32);
            packed |= value.Month << tmless.cilcdv(3);
            WriteInt16((short)packed);
        }

        public void WriteDate(DateTime value)
        {
            // Unlike WriteDosDate, the full year goes into a compact prefix, and only day and
            // month are packed into the following Int16.
            WriteCompactUInt32((uint)value.Year);
            int packed = value.Day;
            packed |= value.Month << tmless.cilcdv(3);
            WriteInt16((short)packed);
        }

        /// <summary>
        /// Writes the low count bits of value, most significant first.
        /// </summary>
        private void WriteBitsCore(long value, int count)
        {
            int free = tmless.cilcdv(7) - bitCount;
            // All the bits fit without filling the pending byte, so they are masked and shifted to
            // sit just below the bits already used.
            if (count < free)
            {
                int mask = tmless.cilcdv(27) >> (tmless.cilcdv(7) - count & tmless.cilcdv(88));
                buffer[tmless.cilcdv(0)] |= (byte)((value & mask) << (free - count & tmless.cilcdv(110)));
                bitCount += count;
                return;
            }

            // Otherwise the top bits of value complete the pending byte; remaining counts the bits
            // of value still unwritten.
            int remaining = count - free;
            buffer[tmless.cilcdv(0)] |= (byte)(value >> (remaining & tmless.cilcdv(110)) & tmless.cilcdv(27) >> (bitCount & tmless.cilcdv(88)));
            bitCount = tmless.cilcdv(0);
            // Exactly filled: the byte is emitted and reset to zero so later ORs start clean.
            if (remaining == 0)
            {
                stream.WriteByte(buffer[tmless.cilcdv(0)]);
                buffer[tmless.cilcdv(0)] = (byte)tmless.cilcdv(0);
                return;
            }

            // Each further whole byte of value goes into the buffer slots after the completed
            // byte, so all of them go out together in one Write.
            int fullBytes = remaining / tmless.cilcdv(7);
            int index;
            for (index = tmless.cilcdv(2); index <= fullBytes; index += tmless.cilcdv(2))
            {
                remaining -= tmless.cilcdv(7);
                buffer[index] = (byte)(value >> (remaining & tmless.cilcdv(110)));
            }

            stream.Write(buffer, tmless.cilcdv(0), index);
            // Leftover low bits become the new pending byte, shifted left into its top bits, and
            // the byte cast drops the higher ones; with no bits left over, the byte is cleared.
            bitCount = remaining % tmless.cilcdv(7);
            if (bitCount > tmless.cilcdv(0))
            {
                value = value << (tmless.cilcdv(7) - bitCount & tmless.cilcdv(110));
                buffer[tmless.cilcdv(0)] = (byte)value;
            }
            else
            {
                buffer[tmless.cilcdv(0)] = (byte)tmless.cilcdv(0);
            }
        }
    }
}
