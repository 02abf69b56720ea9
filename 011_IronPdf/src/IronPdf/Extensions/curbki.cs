/*
 * Converts each byte to two digit bytes and back, implementing the curbkk contract. Decoding
 * strips whitespace through the base class's vgwjqf and may drop one trailing marker byte. It may
 * also pad with an ASCII '0', then combines each pair of digit bytes into one byte. Encoding
 * splits each byte into high and low parts and maps each part to a digit byte. No state is kept
 * between calls.
 */
using IronPdf;
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// HexBinaryEncoder.
    /// </summary>
    internal sealed class curbki
        : curbkk
    {
        /// <summary>
        /// The parameters argument is never read, so the null passed by vgwjqg is accepted.
        /// </summary>
        public override byte[] vgwjqi(byte[] bytes, curbkj parameters)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException("bytes");
            }

            // vgwjqf compacts in place, so the caller's array may be altered; it returns a shorter
            // copy only when bytes were removed.
            bytes = vgwjqf(bytes);
            int length = bytes.Length;

            // An empty array skips this check, and a matching last byte is excluded only by
            // shortening length, without copying.
            if (length > curcik.emplcv(0) && bytes[length - curcik.emplcv(1)] == curcik.emplcv(113))
            {
                length -= curcik.emplcv(1);
            }

            // When this length test matches, the array is replaced by a copy one byte longer that
            // ends in '0'.
            if (length % curcik.emplcv(3) == curcik.emplcv(1))
            {
                length += curcik.emplcv(1);
                byte[] sourceArray = bytes;
                bytes = new byte[length];
                sourceArray.CopyTo(bytes, curcik.emplcv(0));
                bytes[length - curcik.emplcv(1)] = (byte)'0';
            }

            // From here length counts output bytes, and each loop step reads two input bytes.
            length = length >> curcik.emplcv(1);

            byte[] result = new byte[length];
            int writeIndex = curcik.emplcv(0);
            int readIndex = curcik.emplcv(0);

            while (writeIndex < length)
            {
                byte high = bytes[readIndex];
                readIndex += curcik.emplcv(1);
                byte low = bytes[readIndex];
                readIndex += curcik.emplcv(1);

                high = FoldCase(high);
                low = FoldCase(low);

                // The high digit's value is scaled and the low digit's value is added, giving one
                // output byte.
                result[writeIndex] = (byte)(ToNibble(high) * curcik.emplcv(35) + ToNibble(low));
                writeIndex += curcik.emplcv(1);
            }

            return result;
        }

        public override byte[] vgwjqk(byte[] bytes)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException("bytes");
            }

            int length = bytes.Length;

            byte[] result = new byte[curcik.emplcv(3) * length];
            int writeIndex = curcik.emplcv(0);
            int readIndex = curcik.emplcv(0);

            while (readIndex < length)
            {
                byte value = bytes[readIndex];

                // The shifted part is written first, then the masked part.
                result[writeIndex] = ToDigit(value >> curcik.emplcv(14));
                writeIndex += curcik.emplcv(1);
                result[writeIndex] = ToDigit(value & curcik.emplcv(80));
                writeIndex += curcik.emplcv(1);

                readIndex += curcik.emplcv(1);
            }

            return result;
        }

        /// <summary>
        /// Bytes in the inclusive range are shifted down by a constant, and all others pass through
        /// unchanged.
        /// </summary>
        private static byte FoldCase(byte value)
        {
            if (value >= curcik.emplcv(144) && value <= curcik.emplcv(148))
            {
                return (byte)(value - curcik.emplcv(36));
            }

            return value;
        }

        private static int ToNibble(byte value)
        {
            return value > curcik.emplcv(111) ? value - curcik.emplcv(109) : value - curcik.emplcv(103);
        }

        private static byte ToDigit(int nibble)
        {
            // Uses the same two offsets as ToNibble but picks one by the nibble's size rather than
            // by the byte's.
            return (byte)(nibble + (nibble < curcik.emplcv(15) ? curcik.emplcv(103) : curcik.emplcv(109)));
        }

        public curbki()
        {
        }
    }
}
