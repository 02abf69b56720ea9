/*
 * Reads bits from a byte array, starting at a fixed byte offset, through a cursor made of a byte
 * position and a count of unread bits in the current byte. Callers seek to a bit index with lsyjdx
 * and peek the unread bits with lsyjdw. They then consume some of them with lsyjdy, which moves to
 * the next byte once the current one is used up. lsyjdu combines seek and peek into a single bit
 * test.
 */
namespace IronPdf.Extensions
{
    internal sealed class seyvaa
    {
        private uint bitsLeft;
        private readonly uint limit;
        private byte currentByte;
        private readonly uint startOffset;
        private uint position;
        private readonly byte[] data;

        internal seyvaa(byte[] data, uint offset, uint limit)
        {
            this.data = data;
            this.startOffset = offset;
            this.position = offset;
            this.limit = limit;
            // The first byte is loaded right away, so offset must index into data or construction
            // fails.
            this.currentByte = data[(int) this.position];
            this.bitsLeft = (uint) seyvvw.vgnykc(8);
        }

        internal bool lsyjdu(uint bitIndex)
        {
            // Indexes at or past limit read as false instead of touching the array.
            if (bitIndex >= this.limit)
            {
                return seyvvw.vgnykc(0) != 0;
            }

            uint num;
            this.lsyjdx(bitIndex);
            // Tests the highest unread bit by masking the peeked byte, whose unread bits sit at
            // the top.
            return ((this.lsyjdw(out num) & seyvvw.vgnykc(0x29)) > seyvvw.vgnykc(0));
        }

        internal void lsyjdv()
        {
            this.position += (uint) seyvvw.vgnykc(1);
            this.currentByte = this.data[(int) this.position];
            this.bitsLeft = (uint) seyvvw.vgnykc(8);
        }

        internal byte lsyjdw(out uint bitCount)
        {
            if ((int) this.bitsLeft != seyvvw.vgnykc(8))
            {
                bitCount = this.bitsLeft;
                // When part of the byte is consumed, shifting left drops the consumed bits and
                // aligns the unread ones to the high end; bitCount reports how many remain valid.
                return (byte) (this.currentByte << ((seyvvw.vgnykc(8) - (int) this.bitsLeft) & seyvvw.vgnykc(0x59)));
            }

            bitCount = (uint) seyvvw.vgnykc(8);
            return this.currentByte;
        }

        internal void lsyjdx(uint bitIndex)
        {
            // The byte is found by shifting the bit index right, and the bit within it by masking,
            // so bit indexes are relative to startOffset.
            this.position = this.startOffset + (bitIndex >> seyvvw.vgnykc(7));
            this.bitsLeft = ((uint) seyvvw.vgnykc(8)) - (bitIndex & (uint) seyvvw.vgnykc(0x23));
            this.currentByte = this.data[(int) this.position];
        }

        internal void lsyjdy(uint bitCount)
        {
            // Consuming exactly the remaining bits loads the next byte; consuming fewer only
            // lowers the count, and callers must not pass more than bitsLeft.
            if (bitCount == this.bitsLeft)
            {
                this.lsyjdv();
            }
            else
            {
                this.bitsLeft -= bitCount;
            }
        }
    }
}
