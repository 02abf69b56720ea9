/*
 * Packs values of any bit width into a stream, most significant bit first. Each WriteBits call
 * first moves completed bytes from the top of the uint accumulator to the stream, then places the
 * new value just below the bits still pending. Finish flushes what remains and pads the last
 * partial byte. Reset truncates and rewinds the stream, so the stream must support SetLength and
 * seeking.
 */
namespace IronPdf.Extensions
{
    using System.IO;
    internal class BitWriter
    {
        public BitWriter(Stream stream)
        {
            this.stream = stream;
        }
        /// <summary>
        /// Pending bits sit left-aligned at the high end of this accumulator, and bitCount says how
        /// many of them are valid.
        /// </summary>
        uint bits;
        int bitCount;
        Stream stream;
        int bytesWritten;
        public byte PendingBits
        {
            get
            {
                return (byte)((int)(bits >> (nexayw.uugero(38) - bitCount & nexayw.uugero(94))) & nexayw.uugero(27));
            }
        }
        public int BitCount
        {
            get
            {
                return bitCount;
            }
        }
        public int BytesWritten
        {
            get
            {
                return bytesWritten;
            }
        }
        /// <summary>
        /// Clears the pending bits and empties the stream.
        /// </summary>
        public void Reset()
        {
            bits = (uint)nexayw.uugero(0);
            bitCount = nexayw.uugero(0);
            stream.SetLength(nexayw.uugero(0));
            stream.Seek(nexayw.uugero(0), SeekOrigin.Begin);
            bytesWritten = nexayw.uugero(0);
        }
        /// <summary>
        /// New bits are only flushed by a later call or by Finish, so BytesWritten lags behind the
        /// bits passed in. The value must fit in width bits, because it is ORed in without a mask.
        /// </summary>
        public void WriteBits(int width, uint value)
        {
            int count = bitCount;
            uint buffer = bits;
            while (count >= nexayw.uugero(6))
            {
                stream.WriteByte((byte)((int)(buffer >> nexayw.uugero(87)) & nexayw.uugero(27)));
                buffer = buffer << nexayw.uugero(6);
                bytesWritten += nexayw.uugero(2);
                count -= nexayw.uugero(6);
            }
            bits = buffer | value << (nexayw.uugero(38) - count - width & nexayw.uugero(94));
            bitCount = count + width;
        }

        public void WriteByte(byte value)
        {
            WriteBits(nexayw.uugero(6), value);
        }
        public void WriteFullBytes()
        {
            // A zero-width write only runs the flush loop, which emits the completed bytes.
            WriteBits(nexayw.uugero(0), (uint)nexayw.uugero(0));
        }
        /// <summary>
        /// Completes writing of this byte data to the stream. Typically results in trailing empty
        /// space. Don't use more after using this.
        /// </summary>
        public void Finish()
        {
            WriteFullBytes();
            // Leftover bits go out as one byte taken from the top of the accumulator, and its low
            // bits are padding.
            if (BitCount > nexayw.uugero(0))
            {
                byte last = (byte)((int)(bits >> nexayw.uugero(87)) & nexayw.uugero(27));
                stream.WriteByte(last);
                bytesWritten += nexayw.uugero(2);
            }
        }
    }

}
