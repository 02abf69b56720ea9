/*
 * Packs bit fields into a caller-supplied byte array. Bits collect in an accumulator, and each
 * time bitCount reaches the byte limit the low byte is stored and position advances. Flush pads a
 * partial byte with zero bits, and Finish returns how many bytes were written. WriteCode reads a
 * value and its bit count from a table row and passes them to WriteBits.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class BitWriter
    {
        private uint bitCount;
        private uint accumulator;
        private int position;
        private readonly byte[] output;
        private static readonly uint[] BitMasks;

        /// <summary>
        /// Only the array reference passed in is kept, so later writes land in that same array.
        /// </summary>
        internal BitWriter(ref byte[] output)
        {
            this.output = output;
        }

        internal int Finish()
        {
            Flush();
            return position;
        }

        internal void Flush()
        {
            if (bitCount > (uint)ywnjqh.llstbb(0))
            {
                uint remaining = (uint)ywnjqh.llstbb(8) - bitCount;
                WriteBits((uint)ywnjqh.llstbb(0), remaining);
            }
        }

        internal void WriteBits(uint value, uint count)
        {
            // A field too wide for the free space is split. Its high part fills the current byte
            // first, then the loop continues with the remaining low bits, so bits are emitted most
            // significant first.
            while (count + bitCount > (uint)ywnjqh.llstbb(8))
            {
                uint free = (uint)ywnjqh.llstbb(8) - bitCount;
                uint rest = count - free;
                WriteBits(value >> ((int)rest & ywnjqh.llstbb(89)), free);
                count = rest;
            }
            accumulator = (accumulator << ((int)count & ywnjqh.llstbb(89))) + (value & BitMasks[(int)count]);
            bitCount += count;
            if ((int)bitCount != ywnjqh.llstbb(8))
            {
                return;
            }
            // The cast keeps only the low byte, so older bits still held higher in the accumulator
            // are discarded.
            output[position] = (byte)accumulator;
            bitCount = (uint)ywnjqh.llstbb(0);
            position += ywnjqh.llstbb(1);
        }

        [Obsolete]
        internal void WriteDefaultCode()
        {
            WriteCode(ywniuj.vrjxoz, (uint)ywnjqh.llstbb(94));
        }

        internal void WriteCode(uint[] table, uint index)
        {
            // Table rows have a stride of ywnjqh.llstbb(6). The row's first element is the code
            // value and the next is its bit count.
            uint value = table[(int)index * ywnjqh.llstbb(6)];
            uint count = table[(int)index * ywnjqh.llstbb(6) + ywnjqh.llstbb(1)];
            WriteBits(value, count);
        }
    }
}
