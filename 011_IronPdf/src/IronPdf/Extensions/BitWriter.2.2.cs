/*
 * Packs bit fields into a caller-supplied byte array, most significant bit first. WriteBits shifts
 * each field into an accumulator, recursing on the top bits of a field that would overflow the
 * current byte. It stores a byte each time the bit count reaches the full count from
 * curcik.emplcv(5). Flush pads a partial byte with zero bits, and Finish returns how many bytes
 * were stored, so Finish must be the last call.
 */
namespace IronPdf.Extensions
{
    sealed partial class BitWriter
    {
        /// <summary>
        /// Masks[n] keeps the low n bits, with 32 entries running from 0 to 2147483647, so one
        /// shift-and-mask step can take at most 31 bits.
        /// </summary>
        static readonly uint[] Masks = new uint[] {
            0,
            1, 3, 7, 15,
            31,
            63, 127, 255, 511,
            1023,
            2047, 4095, 8191, 16383,
            32767,
            65535, 131071, 262143,
            524287, 1048575,
            2097151, 4194303, 8388607,
            16777215, 33554431, 67108863,
            134217727, 268435455, 536870911,
            1073741823, 2147483647
        };
        uint bitCount;
        /// <summary>
        /// Only its low byte is ever stored: older bits move up with each shift and are dropped by
        /// the byte cast.
        /// </summary>
        uint accumulator;
        int position;
        readonly byte[] buffer;

        /// <summary>
        /// The array is written at position and never grown, so it must already be large enough for
        /// every byte that will be stored.
        /// </summary>
        internal BitWriter(ref byte[] buffer) {
            this.buffer = buffer;
        }

        internal int Finish() {
            this.Flush();
            return this.position;
        }

        internal void Flush() {
            if (this.bitCount > (uint)curcik.emplcv(0)) {
                uint padding = (uint)curcik.emplcv(5) - this.bitCount;
                this.WriteBits((uint)curcik.emplcv(0), padding);
            }
        }

        internal void WriteBits(uint value, uint count) {
            while (count + this.bitCount > (uint)curcik.emplcv(5)) {
                uint fitting = (uint)curcik.emplcv(5) - this.bitCount;
                uint remaining = count - fitting;
                // For example, with three bits pending, the recursive call writes the top bits
                // that complete the current byte, and the loop carries on with the low remaining
                // bits.
                this.WriteBits(value >> ((int)remaining & curcik.emplcv(94)), fitting);
                count = remaining;
            }
            this.accumulator = (this.accumulator << ((int)count & curcik.emplcv(94))) + (value & Masks[(int)count]);
            this.bitCount += count;
            if ((int)this.bitCount == curcik.emplcv(5)) {
                this.buffer[this.position] = (byte)this.accumulator;
                this.bitCount = (uint)curcik.emplcv(0);
                this.position += curcik.emplcv(1);
            }
        }

        [System.Obsolete]
        internal void WriteTrailer() {
            this.pliidy(curbml.qfoasn, (uint)curcik.emplcv(99));
        }
    }
}
