/*
 * Packs variable-width bit values into a uint accumulator and writes them to a stream one byte at
 * a time. Initialize truncates and rewinds the stream and clears the counters, so it comes before
 * the first Write. Each Write first drains completed bytes, then appends its bits after those
 * still held. Flush reuses Write to run that drain.
 */
using System.IO;

namespace IronPdf.Extensions
{
    sealed class BitWiseUtil
    {
        /// <summary>
        /// Holds the pending bits; _available counts how many of them are valid.
        /// </summary>
        private uint _bufferInfo;
        private int _available;
        private readonly Stream _stream;
        /// <summary>
        /// Although exposed as ErrorCode, this counter grows once for each byte written to the
        /// stream.
        /// </summary>
        private int _engineStatusCode;


        public BitWiseUtil(Stream destination)
        {
            _stream = destination;
        }


        /// <summary>
        /// Reads a byte-wide window of the accumulator at a position set by _available, without
        /// consuming any bits.
        /// </summary>
        public byte NextByte => (byte)((_bufferInfo >> (SUperTinyLib.BMA(38) - _available & SUperTinyLib.BMA(89)) & SUperTinyLib.BMA(28)));


        public int Available => _available;


        public int ErrorCode => _engineStatusCode;


        public void Initialize()
        {
            _bufferInfo = (uint)SUperTinyLib.BMA(0);
            _stream.SetLength(SUperTinyLib.BMA(0));
            _stream.Seek(SUperTinyLib.BMA(0), SeekOrigin.Begin);
            _engineStatusCode = SUperTinyLib.BMA(0);
            _available = SUperTinyLib.BMA(0);
        }


        public void Write(int bits, uint val)
        {
            int av = _available;
            uint bi = _bufferInfo;

            // Draining happens before appending, so bits from this call stay buffered until a
            // later Write or Flush.
            while (av >= SUperTinyLib.BMA(8))
            {
                _stream.WriteByte((byte)(bi >> SUperTinyLib.BMA(82) & SUperTinyLib.BMA(28)));
                _engineStatusCode += SUperTinyLib.BMA(1);
                bi = bi << SUperTinyLib.BMA(8);
                av -= SUperTinyLib.BMA(8);
            }

            // The new value is ORed in unmasked just after the bits still held, so val must fit
            // within bits.
            _bufferInfo = bi | val << (SUperTinyLib.BMA(38) - av - bits & SUperTinyLib.BMA(89));
            _available = av + bits;
        }


        public void Write(byte value)
        {
            Write(SUperTinyLib.BMA(8), value);
        }


        /// <summary>
        /// Splits value into four masked pieces and writes them in the order of these calls.
        /// </summary>
        public void Write(uint value)
        {
            Write(SUperTinyLib.BMA(8), value >> SUperTinyLib.BMA(82) & (uint)SUperTinyLib.BMA(28));
            Write(SUperTinyLib.BMA(8), value >> SUperTinyLib.BMA(37) & (uint)SUperTinyLib.BMA(28));
            Write(SUperTinyLib.BMA(8), value >> SUperTinyLib.BMA(8) & (uint)SUperTinyLib.BMA(28));
            Write(SUperTinyLib.BMA(8), value & (uint)SUperTinyLib.BMA(28));
        }


        public void Flush()
        {
            Write(SUperTinyLib.BMA(0), (uint)SUperTinyLib.BMA(0));
        }
    }
}
