/*
 * Packs values of any bit width into a buffer and writes whole bytes to a stream. WriteBits first
 * writes out the complete bytes already pending in bitBuffer, then places the new bits below those
 * still pending. The bits just added always stay buffered until a later call. Flush, WriteByte and
 * WriteUInt32 are built on WriteBits. Reset clears both the counters and the stream.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class BitWriter
    {
        /// <summary>
        /// Pending bits, oldest in the high positions; bitCount says how many are valid.
        /// </summary>
        private uint bitBuffer;

        private int bitCount;

        private Stream stream;

        private int byteCount;

        public BitWriter(Stream stream)
        {
            this.stream = stream;
        }

        public byte CurrentByte
        {
            get
            {
                // Reads pending bits at an offset set by bitCount without changing any state.
                return (byte)((int)(this.bitBuffer >> (pwweyq.fcnweh(38) - this.bitCount & pwweyq.fcnweh(93))) & pwweyq.fcnweh(27));
            }
        }

        public int BitCount
        {
            get
            {
                return this.bitCount;
            }
        }

        public int ByteCount
        {
            get
            {
                return this.byteCount;
            }
        }

        public void Reset()
        {
            this.bitBuffer = (uint)pwweyq.fcnweh(0);
            this.bitCount = pwweyq.fcnweh(0);
            this.byteCount = pwweyq.fcnweh(0);
            this.stream.Seek((long)pwweyq.fcnweh(0), SeekOrigin.Begin);
            // Truncating after the seek makes the stream start empty, matching the zeroed
            // counters.
            this.stream.SetLength((long)pwweyq.fcnweh(0));
        }

        public void WriteBits(int count, uint value)
        {
            int bits = this.bitCount;
            uint buffer = this.bitBuffer;
            // Drains before appending, so this call never writes its own value.
            while (bits >= pwweyq.fcnweh(7))
            {
                this.stream.WriteByte((byte)((int)(buffer >> pwweyq.fcnweh(86)) & pwweyq.fcnweh(27)));
                buffer <<= pwweyq.fcnweh(7);
                this.byteCount += pwweyq.fcnweh(1);
                bits -= pwweyq.fcnweh(7);
            }
            this.bitBuffer = buffer | value << (pwweyq.fcnweh(38) - bits - count & pwweyq.fcnweh(93));
            this.bitCount = bits + count;
        }

        public void WriteByte(byte value)
        {
            this.WriteBits(pwweyq.fcnweh(7), (uint)value);
        }

        public void WriteUInt32(uint value)
        {
            // Writes the highest-shifted part first and the unshifted low part last.
            this.WriteBits(pwweyq.fcnweh(7), value >> pwweyq.fcnweh(86) & (uint)pwweyq.fcnweh(27));
            this.WriteBits(pwweyq.fcnweh(7), value >> pwweyq.fcnweh(37) & (uint)pwweyq.fcnweh(27));
            this.WriteBits(pwweyq.fcnweh(7), value >> pwweyq.fcnweh(7) & (uint)pwweyq.fcnweh(27));
            this.WriteBits(pwweyq.fcnweh(7), value & (uint)pwweyq.fcnweh(27));
        }

        public void Flush()
        {
            // A zero count adds no bits, so this call only drains the complete bytes already
            // pending.
            this.WriteBits(pwweyq.fcnweh(0), (uint)pwweyq.fcnweh(0));
        }
    }
}
