/*
 * Packs bit fields most-significant-first into a 32-bit buffer and writes completed bytes to the
 * wrapped stream. WriteBits drains finished bytes from the top of the buffer before adding new
 * bits, so a value reaches the stream only on a later call. Flush makes an empty write to drain
 * them, and Reset rewinds and truncates the stream.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class BitWriter
    {
        private uint bitBuffer;
        private int bitCount;
        private Stream stream;
        private int byteCount;

        public BitWriter(Stream lay)
        {
            this.stream = lay;
            return;
        }

        public byte CurrentByte
        {
            get
            {
                // Shifts the buffer right by an amount derived from the pending bit count, so the
                // result depends on how many bits are waiting.
                return (byte)(this.bitBuffer >> (ctcrst.rxbajm(38) - this.bitCount & ctcrst.rxbajm(93)) & ctcrst.rxbajm(27));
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
            this.bitBuffer = (uint)ctcrst.rxbajm(0);
            this.byteCount = ctcrst.rxbajm(0);
            // Seek and SetLength need a seekable stream.
            this.stream.Seek(ctcrst.rxbajm(0), SeekOrigin.Begin);
            this.bitCount = ctcrst.rxbajm(0);
            this.stream.SetLength(ctcrst.rxbajm(0));
        }

        public void WriteBits(int laz, uint a)
        {
            int pending = this.bitCount;
            uint buffer = this.bitBuffer;
            // Only bits already pending are drained here, and the new value is appended
            // afterwards.
            while (pending >= ctcrst.rxbajm(7))
            {
                this.stream.WriteByte((byte)(buffer >> ctcrst.rxbajm(86) & ctcrst.rxbajm(27)));
                this.byteCount += ctcrst.rxbajm(1);
                buffer = buffer << ctcrst.rxbajm(7);
                pending -= ctcrst.rxbajm(7);
            }
            // Places the new value directly below the remaining pending bits.
            this.bitBuffer = buffer | a << (ctcrst.rxbajm(38) - pending - laz & ctcrst.rxbajm(93));
            this.bitCount = pending + laz;
        }

        public void WriteByte(byte lba)
        {
            this.WriteBits(ctcrst.rxbajm(7), lba);
            return;
        }

        public void Flush()
        {
            this.WriteBits(ctcrst.rxbajm(0), (uint)ctcrst.rxbajm(0));
            return;
        }
    }
}
