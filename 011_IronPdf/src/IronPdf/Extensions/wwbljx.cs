/*
 * Reads single bits from a byte array, starting at a fixed offset and tracking the current byte
 * and how many of its bits remain unread. awkc seeks to an absolute bit index, and the out
 * overload returns the unread bits aligned to the top of a byte. xucqsp then consumes bits and
 * loads the next byte once the current one is used up.
 */
namespace IronPdf.Extensions {
    internal class wwbljx {
        uint bitsLeft;
        readonly uint bitLimit;
        byte current;
        readonly uint startOffset;
        uint position;
        readonly byte[] data;

        internal wwbljx(byte[] source, uint offset, uint limit) {

            data = source;
            position = offset;
            startOffset = offset;
            // The first byte is loaded eagerly, so the offset must index an existing element.
            current = source[(int)position];
            bitLimit = limit;
            bitsLeft = 8u;
        }

        /// <summary>
        /// Indexes at or beyond the limit read as false without touching the array.
        /// </summary>
        internal bool xucqso(uint bitIndex) {
            if (bitIndex < bitLimit) {
                awkc(bitIndex);
                uint available;
                // The value is tested against the mask from wwbpct.dulxbi(65) after the bit has
                // been shifted to the top.
                return (xucqso(out available) & wwbpct.dulxbi(65)) > 0;
            }
            return false;
        }

        internal void xucqso() {
            current = data[++position];
            bitsLeft = 8;
        }

        internal byte xucqso(out uint available) {
            if ((uint)8 == bitsLeft) {
                available = 8;
                return current;
            } else
                available = bitsLeft;
            // With 3 bits left, the byte shifts left by 5 so that the next unread bit becomes the
            // high bit.
            return (byte)(current << ((8 - (int)bitsLeft) & 31));

        }

        internal void awkc(uint bitIndex) {
            // For bit index 13 this gives the byte at offset plus 1, with 3 bits left.
            position = startOffset + (bitIndex >> 3);
            bitsLeft = 8u - (bitIndex & 7u);
            current = data[(int)position];
        }

        internal void xucqsp(uint bits) {
            // Consuming exactly the remaining bits moves on to the next byte.
            if (bits == bitsLeft)
                xucqso();
            else
                bitsLeft -= bits;
        }
    }
}
