/*
 * Bit-level writer over a Stream that holds bits in a 32-bit buffer and keeps counts of buffered
 * bits and bytes written; whole bytes and flushes go through WriteBits.
 */
using System.IO;

namespace IronPdf.Extensions
{    
    internal sealed partial class BitWriter
    {
        /// <summary>
        /// Buffered bits sit at the high end, since PendingBits reads them down from bit 31.
        /// </summary>
        private uint _buffer;
        private int _bitCount;

        private Stream _stream;
        private int _bytesWritten;

        public BitWriter(Stream stream)
        {
            _stream = stream;
        }

        public byte PendingBits
        {
            // With _bitCount 3, the shift is 29, so the three top buffer bits become the low three
            // bits of the result.
            get { return (byte)((_buffer >> 32 - _bitCount) & 0xff); }
        }

        public int BitCount
        {
            get { return _bitCount; }
        }

        public int BytesWritten
        {
            get { return _bytesWritten; }
        }

        public void WriteByte(byte value)
        {
            WriteBits(8, value);
        }

        public void FlushFullBytes()
        {
            // A zero-bit write adds no bits to the buffer.
            WriteBits(0, 0);
        }
    }
}
