/*
 * Writes bit fields, most significant first, into a caller-supplied byte array. psmgsf(value,
 * bits) shifts the low bits of value into accumulator and stores a byte each time bitCount reaches
 * a full unit. Callers finish with psmgsf() to flush a partial last byte with zero padding and get
 * the byte total.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class oqlhdt
    {
        /// <summary>
        /// Only the array reference is kept, so bytes land in the caller's array, which must be
        /// large enough.
        /// </summary>
        internal oqlhdt(ref byte[] target) => buffer = target;

        internal int psmgsf()
        {
            avxu();
            return byteCount;
        }
        internal void avxu()
        {
            if (bitCount > (uint)oqlkwl.mkhgyn(0)) psmgsf((uint)oqlkwl.mkhgyn(0), (uint)oqlkwl.mkhgyn(4) - bitCount);
        }
        internal void psmgsf(uint value, uint bits)
        {
            // A field that does not fit is split: its high part fills the current byte through a
            // recursive call, and the loop continues with the remaining low bits.
            while (bits + bitCount > oqlkwl.mkhgyn(4))
            {
                uint free = (uint)oqlkwl.mkhgyn(4) - bitCount;
                psmgsf(value >> (int)(bits - free), free);
                bits = bits - free;
            }

            // accumulator is never cleared; the byte cast on store keeps only the low bits, so
            // older bits shifted above them drop out.
            accumulator = (accumulator << (int)bits) + (value & bitMasks[(int)bits]);
            bitCount += bits;
            if (bitCount == oqlkwl.mkhgyn(4))
            {
                bitCount = (uint)oqlkwl.mkhgyn(0);
                buffer[byteCount] = (byte)accumulator;
                byteCount += oqlkwl.mkhgyn(1);
            }
        }

        [Obsolete]
        internal void psmgsg() => psmgsf(oqlhdq.usvhsw, (uint)oqlkwl.mkhgyn(96));
        /// <summary>
        /// table holds pairs, with the code at 2*index and its bit length right after it.
        /// </summary>
        internal void psmgsf(uint[] table, uint index)
        {
            uint code = table[(int)index * oqlkwl.mkhgyn(2)];
            uint length = table[(int)index * oqlkwl.mkhgyn(2) + oqlkwl.mkhgyn(1)];
            psmgsf(code, length);
        }

        private static readonly uint[] bitMasks;
        private uint bitCount;
        private uint accumulator;
        private int byteCount;
        private readonly byte[] buffer;
    }
}
