/*
 * Reverses the byte order of integers in place, either one value by reference or a run of elements
 * in an array. Most routines first split a value into bytes in a small scratch array using shifts.
 * They then swap the scratch slots in pairs, working from the outside in, and rebuild the value
 * with masks and the same shifts. Array routines walk count elements from an offset, and each
 * two-argument overload calls its three-argument partner with the offset wxfbbf.ohecwr(0).
 * SwapBytes picks a width from two flags. dsgfak copies raw bytes into a new int array.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed partial class wxewcf : IDisposable
    {
        /// <summary>
        /// Rewrites value through ref. The byte read unshifted and the byte read at shift
        /// wxfbbf.ohecwr(82) trade places, and so do the two middle bytes.
        /// </summary>
        public static void dsgezt(ref int value)
        {
            // A fresh scratch array on every call, so concurrent callers share no state.
            byte[] buffer = new byte[wxfbbf.ohecwr(2)];
            buffer[wxfbbf.ohecwr(0)] = (byte) value;
            buffer[wxfbbf.ohecwr(1)] = (byte) (value >> wxfbbf.ohecwr(8));
            buffer[wxfbbf.ohecwr(6)] = (byte) (value >> wxfbbf.ohecwr(37));
            buffer[wxfbbf.ohecwr(7)] = (byte) (value >> wxfbbf.ohecwr(82));
            // Exchanges the slot filled from the unshifted low byte with the slot filled from the
            // largest shift; the second exchange does the same for the inner pair.
            byte tempByte = buffer[wxfbbf.ohecwr(7)];
            buffer[wxfbbf.ohecwr(7)] = buffer[wxfbbf.ohecwr(0)];
            buffer[wxfbbf.ohecwr(0)] = tempByte;
            tempByte = buffer[wxfbbf.ohecwr(6)];
            buffer[wxfbbf.ohecwr(6)] = buffer[wxfbbf.ohecwr(1)];
            buffer[wxfbbf.ohecwr(1)] = tempByte;
            // Rebuilds from scratch: slot wxfbbf.ohecwr(0), which now holds the byte first read at
            // the largest shift, lands unshifted, while the original low byte goes back at shift
            // wxfbbf.ohecwr(82).
            value = buffer[wxfbbf.ohecwr(0)] & wxfbbf.ohecwr(28);
            value = value + ((buffer[wxfbbf.ohecwr(1)] & wxfbbf.ohecwr(28)) << wxfbbf.ohecwr(8));
            value = value + ((buffer[wxfbbf.ohecwr(6)] & wxfbbf.ohecwr(28)) << wxfbbf.ohecwr(37));
            // This last byte is added without the mask used on the other three, and its shift into
            // the top of an int can make the result negative.
            value = value + (buffer[wxfbbf.ohecwr(7)] << wxfbbf.ohecwr(82));
        }

        /// <summary>
        /// The eight-slot form of dsgezt: four outside-in exchanges, then reassembly with each slot
        /// placed at the shift its partner was read from.
        /// </summary>
        private static void SwapBytes64(ref ulong value)
        {
            byte[] buffer = new byte[wxfbbf.ohecwr(8)];
            buffer[wxfbbf.ohecwr(0)] = (byte) value;
            buffer[wxfbbf.ohecwr(1)] = (byte) (value >> wxfbbf.ohecwr(8));
            buffer[wxfbbf.ohecwr(6)] = (byte) (value >> wxfbbf.ohecwr(37));
            buffer[wxfbbf.ohecwr(7)] = (byte) (value >> wxfbbf.ohecwr(82));
            buffer[wxfbbf.ohecwr(2)] = (byte) (value >> wxfbbf.ohecwr(38));
            buffer[wxfbbf.ohecwr(29)] = (byte) (value >> wxfbbf.ohecwr(94));
            buffer[wxfbbf.ohecwr(5)] = (byte) (value >> wxfbbf.ohecwr(98));
            buffer[wxfbbf.ohecwr(35)] = (byte) (value >> wxfbbf.ohecwr(106));
            // Pairs exchanged: slots wxfbbf.ohecwr(35) and wxfbbf.ohecwr(0), then wxfbbf.ohecwr(5)
            // and wxfbbf.ohecwr(1), then wxfbbf.ohecwr(29) and wxfbbf.ohecwr(6), then
            // wxfbbf.ohecwr(2) and wxfbbf.ohecwr(7).
            byte tempByte = buffer[wxfbbf.ohecwr(35)];
            buffer[wxfbbf.ohecwr(35)] = buffer[wxfbbf.ohecwr(0)];
            buffer[wxfbbf.ohecwr(0)] = tempByte;
            tempByte = buffer[wxfbbf.ohecwr(5)];
            buffer[wxfbbf.ohecwr(5)] = buffer[wxfbbf.ohecwr(1)];
            buffer[wxfbbf.ohecwr(1)] = tempByte;
            tempByte = buffer[wxfbbf.ohecwr(29)];
            buffer[wxfbbf.ohecwr(29)] = buffer[wxfbbf.ohecwr(6)];
            buffer[wxfbbf.ohecwr(6)] = tempByte;
            tempByte = buffer[wxfbbf.ohecwr(2)];
            buffer[wxfbbf.ohecwr(2)] = buffer[wxfbbf.ohecwr(7)];
            buffer[wxfbbf.ohecwr(7)] = tempByte;
            // Each byte is widened to ulong before shifting, so shifts past 31 bits do not wrap as
            // they would on int.
            value = buffer[wxfbbf.ohecwr(0)] & (ulong) wxfbbf.ohecwr(28);
            value = value + ((ulong) (buffer[wxfbbf.ohecwr(1)] & wxfbbf.ohecwr(28)) << wxfbbf.ohecwr(8));
            value = value + ((ulong) (buffer[wxfbbf.ohecwr(6)] & wxfbbf.ohecwr(28)) << wxfbbf.ohecwr(37));
            value = value + ((ulong) (buffer[wxfbbf.ohecwr(7)] & wxfbbf.ohecwr(28)) << wxfbbf.ohecwr(82));
            value = value + ((ulong) (buffer[wxfbbf.ohecwr(2)] & wxfbbf.ohecwr(28)) << wxfbbf.ohecwr(38));
            value = value + ((ulong) (buffer[wxfbbf.ohecwr(29)] & wxfbbf.ohecwr(28)) << wxfbbf.ohecwr(94));
            value = value + ((ulong) (buffer[wxfbbf.ohecwr(5)] & wxfbbf.ohecwr(28)) << wxfbbf.ohecwr(98));
            value = value + ((ulong) (buffer[wxfbbf.ohecwr(35)] & wxfbbf.ohecwr(28)) << wxfbbf.ohecwr(106));
        }

        /// <summary>
        /// Handles one value of the chosen width, carried in a ulong.
        /// </summary>
        private static void SwapBytes(ref ulong value, bool eightBytes, bool twoBytes)
        {
            // eightBytes is tested first, so it wins when both flags are set; when neither is set
            // the int path runs.
            if (eightBytes)
            {
                SwapBytes64(ref value);
                return;
            }
            // The cast to short keeps only the low 16 bits; converting a negative short back to
            // ulong sign-extends it into all upper bits.
            if (twoBytes)
            {
                short shortValue = (short) value;
                dsgezs(ref shortValue);
                value = (ulong) shortValue;
                return;
            }
            // Likewise the cast to int keeps only the low 32 bits, and a result with its top bit
            // set comes back sign-extended into the upper half.
            int intValue = (int) value;
            dsgezt(ref intValue);
            value = (ulong) intValue;
        }

        /// <summary>
        /// Starts at the offset wxfbbf.ohecwr(0).
        /// </summary>
        public static void dsgezx(short[] values, int count)
        {
            dsgezy(values, wxfbbf.ohecwr(0), count);
        }

        /// <summary>
        /// Swaps the two bytes of each of count shorts starting at offset; an offset plus count
        /// past the array end throws IndexOutOfRangeException partway through, leaving earlier
        /// elements already changed.
        /// </summary>
        public static void dsgezy(short[] values, int offset, int count)
        {
            byte tempByte;
            byte[] buffer = new byte[wxfbbf.ohecwr(6)];
            // A count of zero or less leaves the array untouched.
            for (int index = wxfbbf.ohecwr(0); index < count; index += wxfbbf.ohecwr(1))
            {
                buffer[wxfbbf.ohecwr(0)] = (byte) values[offset];
                buffer[wxfbbf.ohecwr(1)] = (byte) (values[offset] >> wxfbbf.ohecwr(8));
                tempByte = buffer[wxfbbf.ohecwr(1)];
                buffer[wxfbbf.ohecwr(1)] = buffer[wxfbbf.ohecwr(0)];
                buffer[wxfbbf.ohecwr(0)] = tempByte;
                // The += on a short relies on the compound-assignment cast back to short.
                values[offset] = (short) (buffer[wxfbbf.ohecwr(0)] & wxfbbf.ohecwr(28));
                values[offset] += (short) ((buffer[wxfbbf.ohecwr(1)] & wxfbbf.ohecwr(28)) << wxfbbf.ohecwr(8));
                offset += wxfbbf.ohecwr(1);
            }
        }

        /// <summary>
        /// Forwards with the offset wxfbbf.ohecwr(0).
        /// </summary>
        public static void dsgezz(byte[] pixels, int count)
        {
            dsgfaa(pixels, wxfbbf.ohecwr(0), count);
        }

        /// <summary>
        /// Works on byte records rather than numbers: for each of count records it exchanges two
        /// bytes in the record, then moves to the next.
        /// </summary>
        public static void dsgfaa(byte[] pixels, int offset, int count)
        {
            // Counts down from count, so zero or negative does nothing.
            for (int remaining = count; remaining > wxfbbf.ohecwr(0); remaining -= wxfbbf.ohecwr(1))
            {
                // Exchanges the byte at offset + wxfbbf.ohecwr(6) with the byte at offset.
                byte tempByte = pixels[offset + wxfbbf.ohecwr(6)];
                pixels[offset + wxfbbf.ohecwr(6)] = pixels[offset];
                pixels[offset] = tempByte;
                // The step to the next record is wxfbbf.ohecwr(7) bytes.
                offset += wxfbbf.ohecwr(7);
            }
        }

        /// <summary>
        /// Int array form, from offset wxfbbf.ohecwr(0).
        /// </summary>
        public static void dsgfab(int[] values, int count)
        {
            dsgfad(values, wxfbbf.ohecwr(0), count);
        }

        /// <summary>
        /// Long array form, from offset wxfbbf.ohecwr(0).
        /// </summary>
        public static void dsgfac(long[] values, int count)
        {
            dsgfae(values, wxfbbf.ohecwr(0), count);
        }

        /// <summary>
        /// Same per-element steps as dsgezt, run over count ints from offset.
        /// </summary>
        public static void dsgfad(int[] values, int offset, int count)
        {
            byte tempByte;
            byte[] buffer = new byte[wxfbbf.ohecwr(2)];
            for (int index = wxfbbf.ohecwr(0); index < count; index += wxfbbf.ohecwr(1))
            {
                buffer[wxfbbf.ohecwr(0)] = (byte) values[offset];
                buffer[wxfbbf.ohecwr(1)] = (byte) (values[offset] >> wxfbbf.ohecwr(8));
                buffer[wxfbbf.ohecwr(6)] = (byte) (values[offset] >> wxfbbf.ohecwr(37));
                buffer[wxfbbf.ohecwr(7)] = (byte) (values[offset] >> wxfbbf.ohecwr(82));
                tempByte = buffer[wxfbbf.ohecwr(7)];
                buffer[wxfbbf.ohecwr(7)] = buffer[wxfbbf.ohecwr(0)];
                buffer[wxfbbf.ohecwr(0)] = tempByte;
                tempByte = buffer[wxfbbf.ohecwr(6)];
                buffer[wxfbbf.ohecwr(6)] = buffer[wxfbbf.ohecwr(1)];
                buffer[wxfbbf.ohecwr(1)] = tempByte;
                values[offset] = buffer[wxfbbf.ohecwr(0)] & wxfbbf.ohecwr(28);
                values[offset] += (buffer[wxfbbf.ohecwr(1)] & wxfbbf.ohecwr(28)) << wxfbbf.ohecwr(8);
                values[offset] += (buffer[wxfbbf.ohecwr(6)] & wxfbbf.ohecwr(28)) << wxfbbf.ohecwr(37);
                values[offset] += buffer[wxfbbf.ohecwr(7)] << wxfbbf.ohecwr(82);
                offset += wxfbbf.ohecwr(1);
            }
        }

        /// <summary>
        /// Same per-element steps as SwapBytes64, on signed longs.
        /// </summary>
        public static void dsgfae(long[] values, int offset, int count)
        {
            byte tempByte;
            byte[] buffer = new byte[wxfbbf.ohecwr(8)];
            for (int index = wxfbbf.ohecwr(0); index < count; index += wxfbbf.ohecwr(1))
            {
                buffer[wxfbbf.ohecwr(0)] = (byte) values[offset];
                buffer[wxfbbf.ohecwr(1)] = (byte) (values[offset] >> wxfbbf.ohecwr(8));
                buffer[wxfbbf.ohecwr(6)] = (byte) (values[offset] >> wxfbbf.ohecwr(37));
                buffer[wxfbbf.ohecwr(7)] = (byte) (values[offset] >> wxfbbf.ohecwr(82));
                buffer[wxfbbf.ohecwr(2)] = (byte) (values[offset] >> wxfbbf.ohecwr(38));
                buffer[wxfbbf.ohecwr(29)] = (byte) (values[offset] >> wxfbbf.ohecwr(94));
                buffer[wxfbbf.ohecwr(5)] = (byte) (values[offset] >> wxfbbf.ohecwr(98));
                buffer[wxfbbf.ohecwr(35)] = (byte) (values[offset] >> wxfbbf.ohecwr(106));
                tempByte = buffer[wxfbbf.ohecwr(35)];
                buffer[wxfbbf.ohecwr(35)] = buffer[wxfbbf.ohecwr(0)];
                buffer[wxfbbf.ohecwr(0)] = tempByte;
                tempByte = buffer[wxfbbf.ohecwr(5)];
                buffer[wxfbbf.ohecwr(5)] = buffer[wxfbbf.ohecwr(1)];
                buffer[wxfbbf.ohecwr(1)] = tempByte;
                tempByte = buffer[wxfbbf.ohecwr(29)];
                buffer[wxfbbf.ohecwr(29)] = buffer[wxfbbf.ohecwr(6)];
                buffer[wxfbbf.ohecwr(6)] = tempByte;
                tempByte = buffer[wxfbbf.ohecwr(2)];
                buffer[wxfbbf.ohecwr(2)] = buffer[wxfbbf.ohecwr(7)];
                buffer[wxfbbf.ohecwr(7)] = tempByte;
                // The final slot is added without a mask and shifted into the sign bit region, so
                // a result can turn negative.
                values[offset] = buffer[wxfbbf.ohecwr(0)] & wxfbbf.ohecwr(28);
                values[offset] += (long) (buffer[wxfbbf.ohecwr(1)] & wxfbbf.ohecwr(28)) << wxfbbf.ohecwr(8);
                values[offset] += (long) (buffer[wxfbbf.ohecwr(6)] & wxfbbf.ohecwr(28)) << wxfbbf.ohecwr(37);
                values[offset] += (long) (buffer[wxfbbf.ohecwr(7)] & wxfbbf.ohecwr(28)) << wxfbbf.ohecwr(82);
                values[offset] += (long) (buffer[wxfbbf.ohecwr(2)] & wxfbbf.ohecwr(28)) << wxfbbf.ohecwr(38);
                values[offset] += (long) (buffer[wxfbbf.ohecwr(29)] & wxfbbf.ohecwr(28)) << wxfbbf.ohecwr(94);
                values[offset] += (long) (buffer[wxfbbf.ohecwr(5)] & wxfbbf.ohecwr(28)) << wxfbbf.ohecwr(98);
                values[offset] += (long) buffer[wxfbbf.ohecwr(35)] << wxfbbf.ohecwr(106);
                offset += wxfbbf.ohecwr(1);
            }
        }

        /// <summary>
        /// Forwards to dsgfag from offset wxfbbf.ohecwr(0).
        /// </summary>
        public static void dsgfaf(double[] values, int count)
        {
            dsgfag(values, wxfbbf.ohecwr(0), count);
        }

        /// <summary>
        /// Forwards to dsgfai from offset wxfbbf.ohecwr(0).
        /// </summary>
        public static void dsgfah(byte[] values, int count)
        {
            dsgfai(values, wxfbbf.ohecwr(0), count);
        }

        /// <summary>
        /// Chooses between the aqgfln and aqgflo arrays by the flag.
        /// </summary>
        public static byte[] dsgfaj(bool first)
        {
            if (first)
            {
                return aqgfln;
            }
            return aqgflo;
        }

        /// <summary>
        /// Makes a new int array from byteCount bytes of source, starting at offset.
        /// </summary>
        public static int[] dsgfak(byte[] source, int offset, int byteCount)
        {
            // Integer division drops any partial element, so trailing bytes that do not fill a
            // whole element are ignored.
            int count = byteCount / wxfbbf.ohecwr(2);
            int[] numArray = new int[count];
            // Buffer.BlockCopy copies raw bytes in the machine's own byte order; it throws if
            // source is null or offset plus the copied length runs past its end.
            System.Buffer.BlockCopy(source, offset, numArray, wxfbbf.ohecwr(0), count * wxfbbf.ohecwr(2));
            return numArray;
        }
    }
}
