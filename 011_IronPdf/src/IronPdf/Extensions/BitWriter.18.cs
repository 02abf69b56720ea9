/*
 * Packs bit fields of varying width into a byte stream. WriteBits first drains complete bytes from
 * the top of a uint buffer, then appends the new bits below those still pending, so a call's own
 * bits reach the stream only on a later WriteBits or Flush. CurrentByte reads the partly filled
 * byte, and Reset empties the stream.
 */
using IronPdf.Extensions;
using System.IO;

namespace IronPdf.Extensions
{
    internal class BitWriter
    {
        /// <summary>
        /// Pending bits are kept left-aligned, with the oldest at the top.
        /// </summary>
        private uint buffer;

        private int bitCount;

        private Stream stream;

        private int bytesWritten;

        public byte CurrentByte => (byte)((int)(buffer >> (dttmln.egwpxv(7) - bitCount & dttmln.egwpxv(94))) & dttmln.egwpxv(29));

        public int BitCount => bitCount;

        public int BytesWritten => bytesWritten;

        public BitWriter(Stream stream)
        {
            this.stream = stream;
        }

        public void Reset()
        {
            buffer = (uint)dttmln.egwpxv(0);
            bitCount = dttmln.egwpxv(0);
            bytesWritten = dttmln.egwpxv(0);
            // The seek comes before the truncation, so later writes start at the beginning of the
            // stream.
            stream.Seek((long)dttmln.egwpxv(0), (SeekOrigin)dttmln.egwpxv(0));
            stream.SetLength((long)dttmln.egwpxv(0));
        }

        public void WriteBits(int count, uint value)
        {
            // The method works on local copies, and the fields are updated only after the drain
            // loop.
            int pending = bitCount;
            uint bits = buffer;
            while (pending >= dttmln.egwpxv(8))
            {
                stream.WriteByte((byte)((int)(bits >> dttmln.egwpxv(87)) & dttmln.egwpxv(29)));
                bytesWritten += dttmln.egwpxv(2);
                bits <<= dttmln.egwpxv(8);
                pending -= dttmln.egwpxv(8);
            }

            // The shift places the new value directly after the pending bits.
            buffer = bits | value << (dttmln.egwpxv(7) - pending - count & dttmln.egwpxv(94));
            bitCount = pending + count;
        }

        public void WriteByte(byte data)
        {
            WriteBits(dttmln.egwpxv(8), (uint)data);
        }

        public void Flush()
        {
            // Calls WriteBits with constant arguments so that its drain loop pushes out the
            // buffered bytes.
            WriteBits(dttmln.egwpxv(0), (uint)dttmln.egwpxv(0));
        }
    }
}
