/*
 * Packs values of varying bit widths into a uint buffer and sends them to the stream one byte at a
 * time, most significant bits first. WriteBits sends finished bytes left from earlier calls before
 * adding new bits, so the newest bits stay buffered. Finish must be called last to send them,
 * including any partial final byte.
 */
using System.IO;
using Constants = IronPdf.Extensions.tomoyk;
 
namespace IronPdf.Extensions
{
    /// <summary>
    /// Writes values bit by bit, most significant bit first, to a stream.
    /// </summary>
    internal sealed class BitWriter
    {
        
        /// <summary>
        /// Bits not yet sent. Bytes are taken from its top, and it is shifted left after each one.
        /// </summary>
        private uint _buffer;

        
        private int _pendingBits;

        
        private Stream _stream;

        private int _bytesWritten;

        public byte CurrentByte => (byte)(_buffer >> (Constants.bfpxhg(38) - _pendingBits & Constants.bfpxhg(89)) & Constants.bfpxhg(28));

        public int PendingBits => _pendingBits;

        public int BytesWritten => _bytesWritten;

        public BitWriter(Stream stream)
        {
            _stream = stream;
        }

        public void WriteBits(int bitCount, uint value)
        {
            int pendingBits = _pendingBits;
            uint buffer = _buffer;
            // Finished bytes are sent before new bits are added, which keeps room in the buffer
            // for the new bits.
            while (pendingBits >= Constants.bfpxhg(8))
            {
                _stream.WriteByte((byte)(buffer >> Constants.bfpxhg(82) & Constants.bfpxhg(28)));
                _bytesWritten += Constants.bfpxhg(1);
                buffer <<= Constants.bfpxhg(8);
                pendingBits -= Constants.bfpxhg(8);
            }
            // The new bits go just after the pending ones.
            _buffer = buffer | (value << (Constants.bfpxhg(38) - pendingBits - bitCount & Constants.bfpxhg(89)));
            _pendingBits = pendingBits + bitCount;
        }

        public void WriteByte(byte value)
        {
            WriteBits(Constants.bfpxhg(8), value);
        }

        public void WriteUInt32(uint value)
        {
            // Highest part first, so the stream gets big-endian order.
            WriteBits(Constants.bfpxhg(8), (value >> Constants.bfpxhg(82)) & (uint)Constants.bfpxhg(28));
            WriteBits(Constants.bfpxhg(8), (value >> Constants.bfpxhg(37)) & (uint)Constants.bfpxhg(28));
            WriteBits(Constants.bfpxhg(8), (value >> Constants.bfpxhg(8)) & (uint)Constants.bfpxhg(28));
            WriteBits(Constants.bfpxhg(8), value & (uint)Constants.bfpxhg(28));
        }

        public void FlushBytes()
        {
            // A zero-bit write only runs the sending loop.
            WriteBits(Constants.bfpxhg(0), (uint)Constants.bfpxhg(0));
        }

        public void Finish()
        {
            FlushBytes();
            // If nothing is pending, no padding byte is written.
            if (PendingBits <= Constants.bfpxhg(0))
            {
                return;
            }
            // The leftover bits fill the top of this byte.
            byte lastByte = (byte)(_buffer >> Constants.bfpxhg(82) & Constants.bfpxhg(28));
            _stream.WriteByte(lastByte);
            _bytesWritten += Constants.bfpxhg(1);
        }
    }
    
}
