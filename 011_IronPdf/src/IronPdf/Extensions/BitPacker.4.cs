using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Mask table to select last n LSB
    /// </summary>
    internal class BitPacker
    {
        private static readonly uint[] LowBitMasks = new uint[33]
     {
      0U,
      1U,
      3U,
      7U,
      15U,
      31U,
      63U,
      127U,
      255U,
      511U,
      1023U,
      2047U,
      4095U,
      8191U,
      16383U,
      32767U,
      65535U,
      131071U,
      262143U,
      524287U,
      1048575U,
      2097151U,
      4194303U,
      8388607U,
      16777215U,
      33554431U,
      67108863U,
      134217727U,
      268435455U,
      536870911U,
      1073741823U,
      2147483647U,
      uint.MaxValue
     };

        private uint pendingBits;
        private uint accumulator;
        private int length;
        private readonly byte[] output;

        /// <summary>
        /// Pre-allocates the output array
        /// </summary>
        internal BitPacker(ref byte[] output) => this.output = output;

        /// <summary>
        /// Returns the size of written bytes in total
        /// </summary>
        internal int Finish()
        {
            // Pads any partial byte with zero bits so its bits are counted in the returned length.
            Flush();
            return length;
        }

        /// <summary>
        /// Flushes the remaining bits into the underlying array
        /// </summary>
        internal void Flush()
        {
            if (pendingBits > 0U)
            {
                // Padding makes the pending bits up to exactly 8, e.g. 3 pending gets 5 zero bits.
                uint padding = 8U - pendingBits;
                Write(0U, padding);
            }
        }

        /// <summary>
        /// Updates the internal array as necessary
        /// </summary>
        /// <param name="count">Number of bits to be written</param>
        internal void Write(uint value, uint count)
        {
            uint rest = default;
            // Splits a write that would cross a byte boundary: the high bits fill the current byte
            // first, then the loop continues with the low rest.
            while (pendingBits + count > 8U)
            {
                uint room = 8U - pendingBits;
                rest = count - room;
                Write(value >> ((int)rest & 31), room);
                count = rest;
            }
            // The mask keeps only the low count bits of value, so higher bits never leak into the
            // accumulator; count must be at most 32.
            accumulator = (accumulator << ((int)count & 31)) + (value & LowBitMasks[(int)count]);
            pendingBits += count;
            // Output must be large enough for every completed byte; no bounds check is made here.
            if (pendingBits == 8U)
            {
                output[length] = (byte)accumulator;
                pendingBits = 0U;
                length++;
            }
        }

        /// <summary>
        /// Use the usual bit writing mechanism
        /// </summary>
        [Obsolete]
        internal void WriteDefault() => Write(ggagkf.agdwnm, 96U);

        /// <summary>
        /// Writes the value and bit count pair stored at the given index.
        /// </summary>
        internal void Write(uint[] pairs, uint index)
        {
            // Pairs are laid out flat as value then bit count, so entry i occupies slots 2i and 2i
            // + 1.
            uint value = pairs[(int)index * 2];
            uint count = pairs[(int)index * 2 + 1];
            Write(value, count);
        }
    }
}
