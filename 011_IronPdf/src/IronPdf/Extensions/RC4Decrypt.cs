/*
 * Holds two bit-level helpers: jbzaam packs bits into a byte buffer sized from the width and
 * height, and jbzaan reads bits from a byte array, starting at a given offset. Both keep a running
 * bit position between calls, so callers must make their calls in stream order.
 */
#region Using

using IronPdf.Extensions;

#endregion

namespace IronPdf.Extensions
{
    #region Class jbzaam

    sealed partial class jbzaam
    {
        int bitCount;
        int currentByte;
        readonly byte[] buffer;
        readonly int width;
        readonly int height;
        int byteIndex;

        public jbzaam(int width, int height)
        {
            this.width = width;
            this.height = height;
            // The row size in bytes is rounded up from the width and multiplied by the height to
            // give the whole buffer.
            int size = (width + jbzaiw.upnwfu(35)) / jbzaiw.upnwfu(7) * height;
            this.buffer = new byte[size];
            this.txacpa(jbzaiw.upnwfu(0));
        }

        public void txacoz(bool bit)
        {
            // bitCount is not reset in this class, so once width bits have been taken, every later
            // call returns without writing.
            if (this.bitCount >= this.width)
            {
                return;
            }

            if (bit)
            {
                // A new bit enters at the low end of currentByte, so earlier bits end up in the
                // higher positions.
                this.currentByte = (this.currentByte << jbzaiw.upnwfu(1)) + jbzaiw.upnwfu(1);
            }
            else
            {
                this.currentByte = this.currentByte << jbzaiw.upnwfu(1);
            }

            this.bitCount += jbzaiw.upnwfu(1);

            // When the masked bit count comes to zero, a byte is complete; it is stored and the
            // accumulator is cleared for the next one.
            if ((this.bitCount & jbzaiw.upnwfu(35)) == 0)
            {
                this.buffer[this.byteIndex] = (byte)this.currentByte;
                this.byteIndex += jbzaiw.upnwfu(1);
                this.currentByte = jbzaiw.upnwfu(0);
                return;
            }

            // At the end of the row, a partial byte is shifted left so its bits sit in the high
            // positions, then stored without advancing byteIndex.
            if (this.bitCount == this.width)
            {
                int padding = jbzaiw.upnwfu(7) - (this.bitCount & jbzaiw.upnwfu(35));
                this.currentByte = this.currentByte << (padding & jbzaiw.upnwfu(93));
                this.buffer[this.byteIndex] = (byte)this.currentByte;
            }
        }

        public void txacoz(int bit)
        {
            // The int overload maps each value to a bit by comparing it with a fixed threshold.
            txacoz(bit < jbzaiw.upnwfu(67));
        }

        public byte[] xxwwic
        {
            get
            {
                return this.buffer;
            }
        }
    }
    #endregion

    #region Class jbzaan
    #region Using

    #endregion

    sealed partial class jbzaan
    {
        uint bitOffset;			/* bit offset into bit buffer */
        readonly uint inputLength; /* limit for seek operations */
        byte bitBuffer;			/* bit buffer */
        readonly uint startOffset;	/* offset of the first byte in the input */
        uint byteOffset;			/* offset of current byte in the input */
        readonly byte[] input;		/* bit input buffer */

        internal jbzaan(byte[] initInputPtr, uint initInputOffset, uint initInputBufferLength)
        {
            this.input = initInputPtr;
            this.startOffset = initInputOffset;
            this.inputLength = initInputBufferLength;
            this.byteOffset = initInputOffset;
            /* load the first input byte into the bit buffer */
            this.bitBuffer = initInputPtr[(int)this.byteOffset];
            this.bitOffset = (uint)jbzaiw.upnwfu(7);
        }

        /// <summary>
        /// Seeks to the given bit and reads it.
        /// </summary>
        /// <param name="uiRuleBitIndex">The bit index to be set</param>
        /// <returns>The value of the bit at the index, or false when the index is out of range</returns>
        internal bool cynorz(uint uiRuleBitIndex /* the bit index for seek operation*/)
        {
            if (uiRuleBitIndex < this.inputLength)
            {
                this.ywo(uiRuleBitIndex);
                uint bitsAvailable;
                // Only indexes below inputLength move the position; any other index returns
                // without touching the input.
                return (this.cynorz(out bitsAvailable) & jbzaiw.upnwfu(67)) > jbzaiw.upnwfu(0);
            }
            return jbzaiw.upnwfu(0) != 0;
        }

        internal void cynorz()
        {
            this.byteOffset += (uint)jbzaiw.upnwfu(1);
            // There is no bounds check here; moving past the last byte makes the array indexer
            // throw.
            this.bitBuffer = this.input[(int)this.byteOffset];
            this.bitOffset = (uint)jbzaiw.upnwfu(7);
        }

        internal byte cynorz(out uint bitsAvailable)
        {
            if ((int)this.bitOffset == jbzaiw.upnwfu(7))
            {
                bitsAvailable = (uint)jbzaiw.upnwfu(7);
                return this.bitBuffer;
            }
            bitsAvailable = this.bitOffset;
            // Bits already consumed are shifted out the top, and the byte cast drops them, leaving
            // unread bits left-aligned.
            return (byte)(this.bitBuffer << (jbzaiw.upnwfu(7) - (int)this.bitOffset & jbzaiw.upnwfu(93)));
        }

        internal void cynosa(uint count)
        {
            // Consuming exactly the remaining bits moves to the next byte; fewer just lowers
            // bitOffset.
            if (count == this.bitOffset)
                this.cynorz();
            else
                this.bitOffset -= count;
        }
    }
    #endregion
}
