/*
 * Packs values of any bit width, most significant bit first, into a caller-supplied byte array.
 * WriteBits gathers bits in _buffer and stores a byte each time it fills. WriteTableCode looks up
 * a code and its length and passes them to WriteBits. FlushBuffer pads a partial byte with zero
 * bits, so FlushAndGetLength should come last to count that byte.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class BitWriter
    {
        /// <summary>
        /// Entry n keeps the low n bits, e.g. BitMasks[3] = 7, so any bit count used as an index
        /// must stay within 0 to 16.
        /// </summary>
        static readonly uint[] BitMasks = new uint[] { 0, 1, 3, 7, 15, 31, 63, 127, 255, 511, 1023, 2047, 4095, 8191, 16383, 32767, 65535 };
        uint _bitsInBuffer;
        uint _buffer;
        int _bytesWritten;
        readonly byte[] _output;

        internal BitWriter(ref byte[] output)
        {
            // Bytes are stored directly in this array, which must have room for every byte
            // written.
            _output = output;
        }

        internal int FlushAndGetLength() {
            FlushBuffer();

            return _bytesWritten;
        }

        internal void FlushBuffer() {
            if (_bitsInBuffer > (uint)fvedlp.igfdbs(0)) {
                uint padding = (uint)fvedlp.igfdbs(4) - _bitsInBuffer;
                WriteBits((uint)fvedlp.igfdbs(0), padding);
            }
        }

        internal void WriteBits(uint value, uint bitCount) {
            // When the value doesn't fit in the free space, its high bits go first to fill the
            // buffer, then the loop continues with the remaining low bits.
            while (bitCount + _bitsInBuffer > (uint)fvedlp.igfdbs(4)) {
                uint freeBits = (uint)fvedlp.igfdbs(4) - _bitsInBuffer;
                uint remaining = bitCount - freeBits;
                WriteBits(value >> ((int)remaining & fvedlp.igfdbs(94)), freeBits);
                bitCount = remaining;
            }
            // The mask drops any bits of value above bitCount before they are appended.
            _buffer = (_buffer << ((int)bitCount & fvedlp.igfdbs(94))) + (value & BitMasks[(int)bitCount]);
            _bitsInBuffer += bitCount;
            if ((int)_bitsInBuffer == fvedlp.igfdbs(4)) {
                _output[_bytesWritten] = (byte)_buffer;
                _bitsInBuffer = (uint)fvedlp.igfdbs(0);
                _bytesWritten += fvedlp.igfdbs(1);
            }
        }

        [Obsolete]
        internal void WriteTerminator() {
            WriteTableCode(fvdzsr.emulyi, (uint)fvedlp.igfdbs(99));
        }

        internal void WriteTableCode(uint[] table, uint index) {
            // Code and length sit side by side in the flattened table at positions derived from
            // index.
            uint code = table[(int)index * fvedlp.igfdbs(2)];
            uint length = table[(int)index * fvedlp.igfdbs(2) + fvedlp.igfdbs(1)];
            WriteBits(code, length);
        }

    }
}
