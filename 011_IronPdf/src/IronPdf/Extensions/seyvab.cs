/*
 * Writes variable-length bit fields, most significant bit first, into a caller-supplied byte
 * array. Bits collect in an accumulator until a byte is full, and then that byte is stored at
 * byteIndex. lvkxhw pads the current partial byte with zero bits. lvkxhv pads, then returns the
 * number of bytes written.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed partial class seyvab
    {
        private uint bitCount;
        private uint accumulator;
        private int byteIndex;
        private readonly byte[] output;
        private static readonly uint[] enoasc;

        /// <summary>
        /// The array is not resized; the caller must make it large enough for everything written.
        /// </summary>
        internal seyvab(ref byte[] output)
        {
            this.output = output;
        }

        internal int lvkxhv()
        {
            this.lvkxhw();
            return this.byteIndex;
        }

        internal void lvkxhw()
        {
            if (this.bitCount > (uint) seyvvw.vgnykc(0))
            {
                this.lvkxhx((uint) seyvvw.vgnykc(0), ((uint) seyvvw.vgnykc(8)) - this.bitCount);
            }
        }

        internal void lvkxhx(uint value, uint bitLength)
        {
            // A field that overflows the current byte is split: its top bits fill the free space
            // through a recursive call, and the loop then carries on with the remaining low bits.
            while (bitLength + this.bitCount > (uint) seyvvw.vgnykc(8))
            {
                uint free = ((uint) seyvvw.vgnykc(8)) - this.bitCount;
                uint rest = bitLength - free;
                this.lvkxhx(value >> ((int) rest & seyvvw.vgnykc(0x59)), free);
                bitLength = rest;
            }

            // The accumulator is shifted to make room, and the field is ANDed with the enoasc
            // entry for its length before being added.
            this.accumulator = (this.accumulator << ((int) bitLength & seyvvw.vgnykc(0x59))) + (value & enoasc[(int) bitLength]);
            this.bitCount += bitLength;
            if ((int) this.bitCount == seyvvw.vgnykc(8))
            {
                this.output[this.byteIndex] = (byte) this.accumulator;
                this.bitCount = (uint) seyvvw.vgnykc(0);
                this.byteIndex += seyvvw.vgnykc(1);
            }
        }

        [Obsolete]
        internal void lvkxhy()
        {
            this.lvkxhz(seyuzy.vuprqi, (uint) seyvvw.vgnykc(0x5e));
        }
    }
}
