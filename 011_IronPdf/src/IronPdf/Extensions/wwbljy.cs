/*
 * Writes variable-width values most-significant-bit first into a caller-supplied byte array.
 * Partial bytes are accumulated and stored once 8 bits are full. rblepi() pads the last byte with
 * zeros and returns the number of bytes written.
 */
using System;

namespace IronPdf.Extensions {
    internal class wwbljy {
        /// <summary>
        /// Entry n keeps the low n bits, for n from 0 to 8.
        /// </summary>
        static readonly uint[] masks = {0x0u, 0x1u, 0x3u, 0x7u, 0xfu, 0x1fu, 0x3fu, 0x7fu, 0xffu};
        uint bitCount;
        uint accumulator;
        int length;
        readonly byte[] output;

        internal wwbljy(ref byte[] buffer) => output = buffer;

        internal int rblepi() {
            awkd();
            return length;
        }

        internal void awkd() {
            while(bitCount > (uint)0)
                rblepi((uint)0, 8u - bitCount);
        }

        internal void rblepi(uint value, uint bits) {
            // If the value overflows the current byte, its high part fills the byte first. For
            // example, with 5 bits pending and 6 to write, 3 high bits complete the byte and the 3
            // low bits carry on.
            while(bits + bitCount > 8u) {
                uint b = 8u - bitCount;
                uint c = bits - b;

                rblepi(value >> (int)c, b);
                bits = c;
            }

            // The accumulator is never cleared, so the byte cast keeps only the latest 8 bits.
            accumulator = (accumulator << (int)bits) + (value & masks[(int)bits]);
            bitCount += bits;

            if (bitCount == 8u) {
                output[length] = (byte)accumulator;
                length = length + 1;
                bitCount = 0u;
            }
        }

        /// <summary>
        /// This writes wwbljv.lcvcld, using the width from wwbpct.dulxbi(97).
        /// </summary>
        [Obsolete]
        internal void rblepj() => rblepi(wwbljv.lcvcld, (uint)wwbpct.dulxbi(97));
    }
}
