/*
 * Rearranges the bytes inside numeric values in place, one value at a time or across arrays. Each
 * routine splits a value into single bytes in a small scratch array, exchanges pairs of byte
 * slots, and then rebuilds the value from the exchanged bytes, masking each byte before shifting
 * it into place. The array routines walk a range given by an offset and a count and overwrite each
 * element where it stands. Single-value callers can use vydans, which picks the routine by flags,
 * and the double routine reuses the int-array routine on its two halves. Nothing is shared between
 * calls.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing.Imaging;

namespace IronPdf.Extensions
{
    sealed partial class vswlrf : IDisposable
    {
        /// <summary>
        /// Works on a copy of the caller's short through the ref parameter: two byte slots are
        /// filled from the value, exchanged, and masked back into a short that replaces the
        /// caller's value.
        /// </summary>
        public static void vydanp(ref short value) {
            byte swap;
            byte[] bytes = new byte[vswqqf.ymnhmm(6)];
            bytes[vswqqf.ymnhmm(0)] = (byte) value;
            bytes[vswqqf.ymnhmm(1)] = (byte) (value >> vswqqf.ymnhmm(8));
            swap = bytes[vswqqf.ymnhmm(1)];
            bytes[vswqqf.ymnhmm(1)] = bytes[vswqqf.ymnhmm(0)];
            bytes[vswqqf.ymnhmm(0)] = swap;
            value = (short) (bytes[vswqqf.ymnhmm(0)] & vswqqf.ymnhmm(28));
            value = (short) (value + (short) ((bytes[vswqqf.ymnhmm(1)] & vswqqf.ymnhmm(28)) << vswqqf.ymnhmm(8)));
        }

        /// <summary>
        /// Same pattern as vydanp, widened to eight byte slots with four pairwise exchanges. The
        /// exchanges pair distinct slots, so applying the method twice restores the starting value.
        /// </summary>
        static void vydanr(ref ulong value) {
            byte swap;
            byte[] bytes = new byte[vswqqf.ymnhmm(8)];
            bytes[vswqqf.ymnhmm(0)] = (byte) value;
            bytes[vswqqf.ymnhmm(1)] = (byte) (value >> vswqqf.ymnhmm(8));
            bytes[vswqqf.ymnhmm(6)] = (byte) (value >> vswqqf.ymnhmm(37));
            bytes[vswqqf.ymnhmm(7)] = (byte) (value >> vswqqf.ymnhmm(82));
            bytes[vswqqf.ymnhmm(2)] = (byte) (value >> vswqqf.ymnhmm(38));
            bytes[vswqqf.ymnhmm(29)] = (byte) (value >> vswqqf.ymnhmm(94));
            bytes[vswqqf.ymnhmm(5)] = (byte) (value >> vswqqf.ymnhmm(98));
            bytes[vswqqf.ymnhmm(35)] = (byte) (value >> vswqqf.ymnhmm(106));
            swap = bytes[vswqqf.ymnhmm(35)];
            bytes[vswqqf.ymnhmm(35)] = bytes[vswqqf.ymnhmm(0)];
            bytes[vswqqf.ymnhmm(0)] = swap;
            swap = bytes[vswqqf.ymnhmm(5)];
            bytes[vswqqf.ymnhmm(5)] = bytes[vswqqf.ymnhmm(1)];
            bytes[vswqqf.ymnhmm(1)] = swap;
            swap = bytes[vswqqf.ymnhmm(29)];
            bytes[vswqqf.ymnhmm(29)] = bytes[vswqqf.ymnhmm(6)];
            bytes[vswqqf.ymnhmm(6)] = swap;
            swap = bytes[vswqqf.ymnhmm(2)];
            bytes[vswqqf.ymnhmm(2)] = bytes[vswqqf.ymnhmm(7)];
            bytes[vswqqf.ymnhmm(7)] = swap;
            // The sum is built by adding shifted, masked bytes. Each byte lands in its own bit
            // range, so no add carries into another byte.
            value = bytes[vswqqf.ymnhmm(0)] & (ulong) vswqqf.ymnhmm(28);
            value = value + ((ulong) (bytes[vswqqf.ymnhmm(1)] & vswqqf.ymnhmm(28)) << vswqqf.ymnhmm(8));
            value = value + ((ulong) (bytes[vswqqf.ymnhmm(6)] & vswqqf.ymnhmm(28)) << vswqqf.ymnhmm(37));
            value = value + ((ulong) (bytes[vswqqf.ymnhmm(7)] & vswqqf.ymnhmm(28)) << vswqqf.ymnhmm(82));
            value = value + ((ulong) (bytes[vswqqf.ymnhmm(2)] & vswqqf.ymnhmm(28)) << vswqqf.ymnhmm(38));
            value = value + ((ulong) (bytes[vswqqf.ymnhmm(29)] & vswqqf.ymnhmm(28)) << vswqqf.ymnhmm(94));
            value = value + ((ulong) (bytes[vswqqf.ymnhmm(5)] & vswqqf.ymnhmm(28)) << vswqqf.ymnhmm(98));
            value = value + ((ulong) (bytes[vswqqf.ymnhmm(35)] & vswqqf.ymnhmm(28)) << vswqqf.ymnhmm(106));
        }

        /// <summary>
        /// Picks the width by flags: isLong is checked first and wins over isShort. With neither
        /// flag set, the low bits are handled as an int through vydanq.
        /// </summary>
        static void vydans(ref ulong value, bool isLong, bool isShort) {
            if (isLong) {
                    vydanr(ref value);
                    return;
            }
            if (isShort) {
                    // The cast keeps only the low bits of the ulong, so any upper bits the caller
                    // passed in are dropped before the swap.
                    short shortValue = (short) value;
                    vydanp(ref shortValue);
                    // Casting back through ushort avoids sign extension, so the upper bits of the
                    // result stay zero. For example, -2 becomes 0xFFFE.
                    value = (ushort) shortValue;
                    return;
            }
            // The ulong is narrowed to int the same way as the short path, so anything above the
            // int's range is dropped.
            int intValue = (int) value;
            vydanq(ref intValue);
            // As with the short path, casting back through uint keeps the upper 32 bits zero.
            value = (uint) intValue;
        }

        /// <summary>
        /// Treats the double as two ints: they are read from its bytes, passed through the
        /// int-array routine, exchanged with each other, written back into the same byte array, and
        /// read out as a double.
        /// </summary>
        public static void vydant(ref double value) {
            byte[] bytes = BitConverter.GetBytes(value);
            int[] words = default;
            int swap = default;

            words = new int[vswqqf.ymnhmm(6)];
            words[vswqqf.ymnhmm(0)] = BitConverter.ToInt32(bytes, vswqqf.ymnhmm(0));
            words[vswqqf.ymnhmm(1)] = BitConverter.ToInt32(bytes, vswqqf.ymnhmm(2));
            // Each word has its own bytes reordered first. The exchange that follows then swaps
            // the two words themselves.
            vydany(words, vswqqf.ymnhmm(6));
            swap = words[vswqqf.ymnhmm(0)];
            words[vswqqf.ymnhmm(0)] = words[vswqqf.ymnhmm(1)];
            words[vswqqf.ymnhmm(1)] = swap;
            // The copies overwrite the original bytes in place. The final read therefore sees only
            // the rearranged words.
            Buffer.BlockCopy(BitConverter.GetBytes(words[vswqqf.ymnhmm(0)]), vswqqf.ymnhmm(0), bytes, vswqqf.ymnhmm(0), vswqqf.ymnhmm(2));
            Buffer.BlockCopy(BitConverter.GetBytes(words[vswqqf.ymnhmm(1)]), vswqqf.ymnhmm(0), bytes, vswqqf.ymnhmm(2), vswqqf.ymnhmm(2));
            value = BitConverter.ToDouble(bytes, vswqqf.ymnhmm(0));
        }

        /// <summary>
        /// Convenience form of vydanv that starts at index vswqqf.ymnhmm(0).
        /// </summary>
        public static void vydanu(short[] values, int count) {
            vydanv(values, vswqqf.ymnhmm(0), count);
        }

        /// <summary>
        /// Processes count consecutive elements beginning at offset, changing each in place. For
        /// example, with offset 2 and count 3, elements 2, 3 and 4 change. If count is zero or
        /// negative, the array is never touched. If offset plus count runs past the end,
        /// IndexOutOfRangeException is thrown partway through, and the earlier elements stay
        /// changed.
        /// </summary>
        public static void vydanv(short[] values, int offset, int count) {
            byte[] bytes; byte swap = default;
            // One scratch array is allocated per call and reused for every element, because each
            // pass rewrites all the slots it reads.
            byte[] buffer = new byte[vswqqf.ymnhmm(6)];
            bytes = buffer;
            int index = vswqqf.ymnhmm(0);
            while (index < count) {
                bytes[vswqqf.ymnhmm(0)] = (byte) values[offset];
                bytes[vswqqf.ymnhmm(1)] = (byte) (values[offset] >> vswqqf.ymnhmm(8));
                swap = bytes[vswqqf.ymnhmm(1)];
                bytes[vswqqf.ymnhmm(1)] = bytes[vswqqf.ymnhmm(0)];
                bytes[vswqqf.ymnhmm(0)] = swap;
                values[offset] = (short) (bytes[vswqqf.ymnhmm(0)] & vswqqf.ymnhmm(28));
                values[offset] += (short) ((bytes[vswqqf.ymnhmm(1)] & vswqqf.ymnhmm(28)) << vswqqf.ymnhmm(8));
                index += vswqqf.ymnhmm(1);
                offset += vswqqf.ymnhmm(1);
            }
        }

        /// <summary>
        /// Convenience form of vydanx that starts at index vswqqf.ymnhmm(0).
        /// </summary>
        public static void vydanw(byte[] buffer, int count) {
            vydanx(buffer, vswqqf.ymnhmm(0), count);
        }

        /// <summary>
        /// Swaps raw bytes directly in the caller's buffer rather than through a scratch array.
        /// Each pass exchanges the byte at offset with one a fixed distance ahead, then moves
        /// offset forward by a fixed stride.
        /// </summary>
        public static void vydanx(byte[] buffer, int offset, int count) {
            for (;;) {
                // The count is read and then decremented before the test, so the loop runs count
                // times. For example, count 2 gives remaining 2, then 1, then 0, which returns, so
                // there are two swaps. A count of zero or less returns at once without touching
                // the buffer, even when the buffer is null.
                int remaining = count;
                count = remaining - vswqqf.ymnhmm(1);
                if (remaining <= vswqqf.ymnhmm(0)) return;
                byte swap = buffer[offset + vswqqf.ymnhmm(6)];
                buffer[offset + vswqqf.ymnhmm(6)] = buffer[offset];
                buffer[offset] = swap;
                offset += vswqqf.ymnhmm(7);
            }
        }

        /// <summary>
        /// Convenience forms for int and long arrays that start at index vswqqf.ymnhmm(0).
        /// </summary>
        public static void vydany(int[] values, int count) {
            vydaoa(values, vswqqf.ymnhmm(0), count);
        }

        public static void vydanz(long[] values, int count) {
            vydaob(values, vswqqf.ymnhmm(0), count);
        }

        /// <summary>
        /// Int version of the element loop in vydanv, using four byte slots and two exchanges per
        /// element.
        /// </summary>
        public static void vydaoa(int[] values, int offset, int count) {
            byte[] bytes; byte swap = default;
            byte[] buffer = new byte[vswqqf.ymnhmm(2)];
            bytes = buffer;
            int index = vswqqf.ymnhmm(0);
            while (index < count) {
                bytes[vswqqf.ymnhmm(0)] = (byte) values[offset];
                bytes[vswqqf.ymnhmm(1)] = (byte) (values[offset] >> vswqqf.ymnhmm(8));
                bytes[vswqqf.ymnhmm(6)] = (byte) (values[offset] >> vswqqf.ymnhmm(37));
                bytes[vswqqf.ymnhmm(7)] = (byte) (values[offset] >> vswqqf.ymnhmm(82));
                swap = bytes[vswqqf.ymnhmm(7)];
                bytes[vswqqf.ymnhmm(7)] = bytes[vswqqf.ymnhmm(0)];
                bytes[vswqqf.ymnhmm(0)] = swap;
                swap = bytes[vswqqf.ymnhmm(6)];
                bytes[vswqqf.ymnhmm(6)] = bytes[vswqqf.ymnhmm(1)];
                bytes[vswqqf.ymnhmm(1)] = swap;
                values[offset] = bytes[vswqqf.ymnhmm(0)] & vswqqf.ymnhmm(28);
                values[offset] += (bytes[vswqqf.ymnhmm(1)] & vswqqf.ymnhmm(28)) << vswqqf.ymnhmm(8);
                values[offset] += (bytes[vswqqf.ymnhmm(6)] & vswqqf.ymnhmm(28)) << vswqqf.ymnhmm(37);
                // This last byte is added without a mask. Its placement comes from the shift
                // alone, and that shift can reach the sign bit of the int.
                values[offset] += bytes[vswqqf.ymnhmm(7)] << vswqqf.ymnhmm(82);
                index += vswqqf.ymnhmm(1);
                offset += vswqqf.ymnhmm(1);
            }
        }

        /// <summary>
        /// Long version of the element loop, with eight slots exchanged in the same pairs as
        /// vydanr.
        /// </summary>
        public static void vydaob(long[] values, int offset, int count) {
            byte[] bytes; byte swap = default;
            byte[] buffer = new byte[vswqqf.ymnhmm(8)];
            bytes = buffer;
            int index = vswqqf.ymnhmm(0);
            while (index < count) {
                bytes[vswqqf.ymnhmm(0)] = (byte) values[offset];
                bytes[vswqqf.ymnhmm(1)] = (byte) (values[offset] >> vswqqf.ymnhmm(8));
                bytes[vswqqf.ymnhmm(6)] = (byte) (values[offset] >> vswqqf.ymnhmm(37));
                bytes[vswqqf.ymnhmm(7)] = (byte) (values[offset] >> vswqqf.ymnhmm(82));
                bytes[vswqqf.ymnhmm(2)] = (byte) (values[offset] >> vswqqf.ymnhmm(38));
                bytes[vswqqf.ymnhmm(29)] = (byte) (values[offset] >> vswqqf.ymnhmm(94));
                bytes[vswqqf.ymnhmm(5)] = (byte) (values[offset] >> vswqqf.ymnhmm(98));
                bytes[vswqqf.ymnhmm(35)] = (byte) (values[offset] >> vswqqf.ymnhmm(106));
                swap = bytes[vswqqf.ymnhmm(35)];
                bytes[vswqqf.ymnhmm(35)] = bytes[vswqqf.ymnhmm(0)];
                bytes[vswqqf.ymnhmm(0)] = swap;
                swap = bytes[vswqqf.ymnhmm(5)];
                bytes[vswqqf.ymnhmm(5)] = bytes[vswqqf.ymnhmm(1)];
                bytes[vswqqf.ymnhmm(1)] = swap;
                swap = bytes[vswqqf.ymnhmm(29)];
                bytes[vswqqf.ymnhmm(29)] = bytes[vswqqf.ymnhmm(6)];
                bytes[vswqqf.ymnhmm(6)] = swap;
                swap = bytes[vswqqf.ymnhmm(2)];
                bytes[vswqqf.ymnhmm(2)] = bytes[vswqqf.ymnhmm(7)];
                bytes[vswqqf.ymnhmm(7)] = swap;
                values[offset] = bytes[vswqqf.ymnhmm(0)] & vswqqf.ymnhmm(28);
                values[offset] += (bytes[vswqqf.ymnhmm(1)] & vswqqf.ymnhmm(28)) << vswqqf.ymnhmm(8);
                values[offset] += (bytes[vswqqf.ymnhmm(6)] & vswqqf.ymnhmm(28)) << vswqqf.ymnhmm(37);
                // The byte is widened to long before shifting. An int-sized shift would lose the
                // bits meant for the upper half of the long.
                values[offset] += (long) (bytes[vswqqf.ymnhmm(7)] & vswqqf.ymnhmm(28)) << vswqqf.ymnhmm(82);
                values[offset] += (long) (bytes[vswqqf.ymnhmm(2)] & vswqqf.ymnhmm(28)) << vswqqf.ymnhmm(38);
                values[offset] += (long) (bytes[vswqqf.ymnhmm(29)] & vswqqf.ymnhmm(28)) << vswqqf.ymnhmm(94);
                values[offset] += (long) (bytes[vswqqf.ymnhmm(5)] & vswqqf.ymnhmm(28)) << vswqqf.ymnhmm(98);
                values[offset] += (long) bytes[vswqqf.ymnhmm(35)] << vswqqf.ymnhmm(106);
                index += vswqqf.ymnhmm(1);
                offset += vswqqf.ymnhmm(1);
            }
        }

        /// <summary>
        /// Entry points that pass a double array or a byte buffer on to vydaod and vydaof, starting
        /// at index vswqqf.ymnhmm(0).
        /// </summary>
        public static void vydaoc(double[] values, int count) {
            vydaod(values, vswqqf.ymnhmm(0), count);
        }

        public static void vydaoe(byte[] buffer, int count) {
            vydaof(buffer, vswqqf.ymnhmm(0), count);
        }
    }

}
