/*
 * Packs values of given bit widths into a buffer, filling it from its high end, and passes bytes
 * from the top of that buffer to the wrapped stream once enough bits are held. WriteBits first
 * drains the bits already held and then appends the new ones below them. WriteByte and FlushBytes
 * both go through WriteBits, and Flush then writes out any partial remainder. BytesWritten counts
 * every byte sent to the stream.
 */
using System.IO;

namespace IronPdf.Extensions
{
    sealed class BitWriter
    {
        public BitWriter(Stream stream)
        {
            this.stream = stream;
        }

        public void WriteBits(int bitCount, uint value)
        {
            var a = bitsInBuffer;
            var b = buffer;
            // Draining runs before appending, so the bits from this call stay buffered until a
            // later write or Flush.
            while (a >= curcik.emplcv(5))
            {
                stream.WriteByte((byte)((b >> curcik.emplcv(87)) & curcik.emplcv(26)));
                b = b << curcik.emplcv(5);
                bytesWritten += curcik.emplcv(1);
                a -= curcik.emplcv(5);
            }

            // The new value is shifted to sit directly below the bits already held.
            buffer = b | value << (curcik.emplcv(36) - a - bitCount & curcik.emplcv(94));
            bitsInBuffer = a + bitCount;
        }

        public void WriteByte(byte value)
        {
            WriteBits(curcik.emplcv(5), value);
        }

        public void FlushBytes()
        {
            // A zero-width write appends nothing and only drains the full bytes held.
            WriteBits(curcik.emplcv(0), (uint)curcik.emplcv(0));
        }

        public void Flush()
        {
            byte b = default;
            FlushBytes();
            // Any leftover bits are written from the top of the buffer as one final byte.
            if (BitsInBuffer > curcik.emplcv(0))
            {
                b = (byte)((buffer >> curcik.emplcv(87)) & curcik.emplcv(26));
                stream.WriteByte(b);
                bytesWritten += curcik.emplcv(1);
            }
        }

        public byte PendingByte
        {
            get
            {
                return (byte)((buffer >> (curcik.emplcv(36) - bitsInBuffer & curcik.emplcv(94))) & curcik.emplcv(26));
            }
        }

        public int BitsInBuffer
        {
            get
            {
                return bitsInBuffer;
            }
        }

        public int BytesWritten
        {
            get
            {
                return bytesWritten;
            }
        }

        private uint buffer;
        private int bitsInBuffer;
        private Stream stream;
        private int bytesWritten;
    }
}
