/*
 * Reads bits from a byte array between a start and an end offset, keeping one current byte and a
 * count of its unread bits. PeekBits returns the unread bits moved to the top of the byte. Skip
 * consumes some of them and calls NextByte once the byte is used up. ReadBitAt first repositions
 * through monxuv and then tests the peeked byte against a mask.
 */
namespace IronPdf.Extensions
{
    sealed partial class BitReader
    {
        uint bitsLeft;
        readonly uint end;
        byte currentByte;
        readonly uint start;
        uint position;

        readonly byte[] data;

        internal BitReader(byte[] data, uint start, uint end) {
            this.data = data;
            this.start = start;
            this.position = start;
            this.end = end;
            this.currentByte = data[(int)this.position];
            // A freshly loaded byte starts with bitsLeft at the full count from curcik.emplcv(5),
            // which PeekBits treats as the untouched case.
            this.bitsLeft = (uint)curcik.emplcv(5);
        }

        internal bool ReadBitAt(uint position) {
            if (position < this.end) {
                this.monxuv(position);
                uint bits;
                return (this.PeekBits(out bits) & curcik.emplcv(40)) > curcik.emplcv(0);
            }
            return curcik.emplcv(0) != 0;
        }

        internal void NextByte() {
            this.position += (uint)curcik.emplcv(1);
            // The array is indexed directly with no check against end, so callers must stop
            // advancing before the array runs out.
            this.currentByte = this.data[(int)this.position];
            this.bitsLeft = (uint)curcik.emplcv(5);
        }

        internal byte PeekBits(out uint count) {
            if ((int)this.bitsLeft == curcik.emplcv(5)) {
                count = (uint)curcik.emplcv(5);
                return this.currentByte;
            }
            count = this.bitsLeft;
            // Shifting left by the number of consumed bits drops them off the top. For example,
            // with bitsLeft two below the full count, the shift is two and the remaining bits
            // become the leading ones.
            return (byte)(this.currentByte << (curcik.emplcv(5) - (int)this.bitsLeft & curcik.emplcv(94)));
        }

        internal void Skip(uint count) {
            // Consuming exactly the rest of the byte loads the next one, while a smaller count
            // just lowers bitsLeft, so one call never spans two bytes.
            if (count == this.bitsLeft) {
                this.NextByte();
                return;
            }
            this.bitsLeft -= count;
        }
    }
}
