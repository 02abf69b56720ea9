using System;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Class wraps a bit output buffer that is filled by the CCITT compression logic. Bits are
    /// collected in a bit buffer and written to the output byte array whenever a byte is complete.
    /// </summary>
    sealed class jbzaao
    {
        static readonly uint[] BitMasks = new uint[]
            {
                0x0, 0x1, 0x3, 0x7, 0xf, 0x1f, 0x3f, 0x7f, 0xff
            };

        /// <summary>
        /// The number of bits currently held in the bit buffer.
        /// </summary>
        uint bitCount;
        /// <summary>
        /// The 32bit unsigned integer value of the bit buffer.
        /// </summary>
        uint bitBuffer;
        /// <summary>
        /// The current offset into the output buffer.
        /// </summary>
        int offset;
        /// <summary>
        /// The 8 bit unsigned integer array receiving the written bytes.
        /// </summary>
        readonly byte[] output;

        internal jbzaao(ref byte[] output)
        {
            this.output = output;
        }

        internal int wbjtob()
        {
            this.ywp();
            return this.offset;
        }

        /// <summary>
        /// Pads the partially filled bit buffer with zero bits and writes it to the output.
        /// </summary>
        internal void ywp()
        {
            if (this.bitCount > (uint)jbzaiw.upnwfu(0))
            {
                uint uiBitsToStuff = (uint)jbzaiw.upnwfu(7) - this.bitCount;
                this.wbjtob((uint)jbzaiw.upnwfu(0), uiBitsToStuff);
            }
        }


        /// <summary>
        /// Writes a 32bit unsigned integer to the 32bit bit buffer. The buffer is flushed to
        /// the output whenever a byte is complete. Bit strings that cross the 8 bit
        /// boundary are split and written in parts.
        /// </summary>
        /// <param name="code">The integer value to be added to the buffer</param>
        /// <param name="length">The number of bits represented in the code value passed as the code parameter</param>
        internal void wbjtob(uint code, uint length)
        {
            while (length + this.bitCount > (uint)jbzaiw.upnwfu(7))
            {
                uint uiRemainingBits = (uint)jbzaiw.upnwfu(7) - this.bitCount;

                uint spill = length - uiRemainingBits;

                this.wbjtob(code >> ((int)spill & jbzaiw.upnwfu(93)), uiRemainingBits);

                length = spill;
            }

            this.bitBuffer = (this.bitBuffer << ((int)length & jbzaiw.upnwfu(93))) + (code & BitMasks[(int)length]);
            this.bitCount += length;

            if ((int)this.bitCount != jbzaiw.upnwfu(7))
                return;

            this.output[this.offset] = (byte)this.bitBuffer;
            this.bitCount = (uint)jbzaiw.upnwfu(0);
            this.offset += jbzaiw.upnwfu(1);
        }

        [Obsolete]
        internal void wbjtoc()
        {
            this.wbjtob(jbzaal.wrxvvp, (uint)jbzaiw.upnwfu(98));
        }

        /// <summary>
        /// Writes a code taken from a code table to the bit buffer.
        /// </summary>
        /// <param name="code">The code table holding the bit string and its length for each entry.</param>
        /// <param name="lastBits">The index of the entry in the code table</param>
        internal void wbjtob(uint[] code, uint lastBits)
        {
            uint uiBitString = code[(int)lastBits * jbzaiw.upnwfu(5)];
            uint uiBitLength = code[(int)lastBits * jbzaiw.upnwfu(5) + jbzaiw.upnwfu(1)];
            this.wbjtob(uiBitString, uiBitLength);
        }
    }
}
