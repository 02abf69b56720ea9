/*
 * Reorders the bytes of shorts, ints, longs and doubles, either in place in arrays or in a single
 * ulong, and maps byte buffers through the lookup tables yoynna and yoynnb. Each numeric routine
 * splits a value into a scratch byte array with shifts, exchanges pairs of slots, and rebuilds the
 * value from the masked slots. The double routine copies the doubles into an int array, runs the
 * int routine over it, exchanges the words of each double, and copies the result back. Array
 * methods work from offset for count elements, and the two-argument overloads start at the first
 * element.
 */
using System;

namespace IronPdf.Extensions {
    internal sealed partial class seyqww : IDisposable {
        /// <summary>
        /// Fills eight scratch slots from the ulong with shifts, exchanges four pairs of slots,
        /// then rebuilds the value from the slots. The result goes back through the ref parameter,
        /// so the caller's variable is changed in place.
        /// </summary>
        static void wsvofk(ref ulong value) {
            byte swap = default(byte);
            byte[] bytes = new byte[seyvvw.vgnykc(8)];
            bytes[seyvvw.vgnykc(0)] = (byte)value;
            bytes[seyvvw.vgnykc(1)] = (byte)(value >> seyvvw.vgnykc(8));
            bytes[seyvvw.vgnykc(2)] = (byte)(value >> seyvvw.vgnykc(38));
            bytes[seyvvw.vgnykc(29)] = (byte)(value >> seyvvw.vgnykc(94));
            bytes[seyvvw.vgnykc(5)] = (byte)(value >> seyvvw.vgnykc(98));
            bytes[seyvvw.vgnykc(35)] = (byte)(value >> seyvvw.vgnykc(106));
            bytes[seyvvw.vgnykc(6)] = (byte)(value >> seyvvw.vgnykc(37));
            bytes[seyvvw.vgnykc(7)] = (byte)(value >> seyvvw.vgnykc(82));

            // Each exchange reads both slots into swap before writing either, so neither byte is
            // lost.
            swap = bytes[seyvvw.vgnykc(35)];
            bytes[seyvvw.vgnykc(35)] = bytes[seyvvw.vgnykc(0)];
            bytes[seyvvw.vgnykc(0)] = swap;
            swap = bytes[seyvvw.vgnykc(5)];
            bytes[seyvvw.vgnykc(5)] = bytes[seyvvw.vgnykc(1)];
            bytes[seyvvw.vgnykc(1)] = swap;
            swap = bytes[seyvvw.vgnykc(29)];
            bytes[seyvvw.vgnykc(29)] = bytes[seyvvw.vgnykc(6)];
            bytes[seyvvw.vgnykc(6)] = swap;
            swap = bytes[seyvvw.vgnykc(2)];
            bytes[seyvvw.vgnykc(2)] = bytes[seyvvw.vgnykc(7)];
            bytes[seyvvw.vgnykc(7)] = swap;

            // Every slot is read back with the same shift it was filled with. A slot now holding
            // its partner's byte therefore puts that byte at the partner's old position.
            long low = (long)bytes[seyvvw.vgnykc(0)] & (long)seyvvw.vgnykc(28);
            value = (ulong)low;
            value = value + ((ulong)(bytes[seyvvw.vgnykc(1)] & seyvvw.vgnykc(28)) << seyvvw.vgnykc(8));
            value = value + ((ulong)(bytes[seyvvw.vgnykc(2)] & seyvvw.vgnykc(28)) << seyvvw.vgnykc(38));
            value = value + ((ulong)(bytes[seyvvw.vgnykc(29)] & seyvvw.vgnykc(28)) << seyvvw.vgnykc(94));
            value = value + ((ulong)(bytes[seyvvw.vgnykc(6)] & seyvvw.vgnykc(28)) << seyvvw.vgnykc(37));
            value = value + ((ulong)(bytes[seyvvw.vgnykc(7)] & seyvvw.vgnykc(28)) << seyvvw.vgnykc(82));
            value = value + ((ulong)(bytes[seyvvw.vgnykc(5)] & seyvvw.vgnykc(28)) << seyvvw.vgnykc(98));
            value = value + ((ulong)(bytes[seyvvw.vgnykc(35)] & seyvvw.vgnykc(28)) << seyvvw.vgnykc(106));
        }
        /// <summary>
        /// isLong is checked first, so it wins when both flags are set. When both flags are false,
        /// the value is handled as an int.
        /// </summary>
        static void wsvofl(ref ulong value, bool isLong, bool isShort) {
            if (isLong) {
                wsvofk(ref value);
                return;
            }
            if (isShort) {
                // The cast keeps only the low bits of value, so any higher bits the caller set are
                // dropped before the short routine runs.
                short shortValue = (short)value;
                wsvofi(ref shortValue);
                // Casting the reversed short or int back through ushort or uint keeps the upper
                // bits zero, even when the result has its top bit set.
                value = (ushort)shortValue;
                return;
            }
            int intValue = (int)value;
            wsvofj(ref intValue);
            value = (uint)intValue;
        }
        /// <summary>
        /// Equivalent to wsvofo with offset at the first element, so count must not exceed the
        /// array length.
        /// </summary>
        public static void wsvofn(short[] values, int count) {
            wsvofo(values, seyvvw.vgnykc(0), count);
        }
        /// <summary>
        /// Handles count shorts one at a time, reusing one scratch array. A count of zero or less
        /// leaves the array unchanged. If offset plus count runs past the end,
        /// IndexOutOfRangeException is thrown after the earlier elements have already been
        /// rewritten.
        /// </summary>
        public static void wsvofo(short[] values, int offset, int count) {
            byte swap = default(byte);
            byte[] bytes = new byte[seyvvw.vgnykc(6)];
            int done = seyvvw.vgnykc(0);
            while (done < count) {
                bytes[seyvvw.vgnykc(0)] = (byte)values[offset];
                bytes[seyvvw.vgnykc(1)] = (byte)(values[offset] >> seyvvw.vgnykc(8));
                swap = bytes[seyvvw.vgnykc(1)];
                bytes[seyvvw.vgnykc(1)] = bytes[seyvvw.vgnykc(0)];
                bytes[seyvvw.vgnykc(0)] = swap;
                // The byte arithmetic yields an int, hence the explicit cast. The += below also
                // narrows back to short, because compound assignment converts the result to the
                // target type.
                values[offset] = (short)(bytes[seyvvw.vgnykc(0)] & seyvvw.vgnykc(28));
                values[offset] += (short)((bytes[seyvvw.vgnykc(1)] & seyvvw.vgnykc(28)) << seyvvw.vgnykc(8));
                done += seyvvw.vgnykc(1);
                offset += seyvvw.vgnykc(1);
            }
        }
        public static void wsvofp(byte[] buffer, int count) {
            wsvofq(buffer, seyvvw.vgnykc(0), count);
        }
        /// <summary>
        /// count is the number of groups, not bytes. Each pass exchanges the byte at offset with
        /// one a fixed distance ahead, then moves offset by a fixed stride. The buffer must reach
        /// the far slot of the last group.
        /// </summary>
        public static void wsvofq(byte[] buffer, int offset, int count) {
            while ((count--) > seyvvw.vgnykc(0)) {
                byte swap = buffer[offset + seyvvw.vgnykc(6)];
                buffer[offset + seyvvw.vgnykc(6)] = buffer[offset];
                buffer[offset] = swap;
                offset += seyvvw.vgnykc(7);
            }
        }
        /// <summary>
        /// Covers the int array from its first element through wsvoft.
        /// </summary>
        public static void wsvofr(int[] values, int count) {
            wsvoft(values, seyvvw.vgnykc(0), count);
        }
        /// <summary>
        /// Covers the long array from its first element through wsvofu.
        /// </summary>
        public static void wsvofs(long[] values, int count) {
            wsvofu(values, seyvvw.vgnykc(0), count);
        }
        /// <summary>
        /// Uses the same split, exchange and rebuild scheme as wsvofo, but with four slots and two
        /// exchanges for each int.
        /// </summary>
        public static void wsvoft(int[] values, int offset, int count) {
            byte swap = default(byte);
            byte[] bytes = new byte[seyvvw.vgnykc(2)];
            int done = seyvvw.vgnykc(0);
            while (done < count) {
                bytes[seyvvw.vgnykc(0)] = (byte)values[offset];
                bytes[seyvvw.vgnykc(1)] = (byte)(values[offset] >> seyvvw.vgnykc(8));
                bytes[seyvvw.vgnykc(6)] = (byte)(values[offset] >> seyvvw.vgnykc(37));
                bytes[seyvvw.vgnykc(7)] = (byte)(values[offset] >> seyvvw.vgnykc(82));
                swap = bytes[seyvvw.vgnykc(7)];
                bytes[seyvvw.vgnykc(7)] = bytes[seyvvw.vgnykc(0)];
                bytes[seyvvw.vgnykc(0)] = swap;
                swap = bytes[seyvvw.vgnykc(6)];
                bytes[seyvvw.vgnykc(6)] = bytes[seyvvw.vgnykc(1)];
                bytes[seyvvw.vgnykc(1)] = swap;
                // Assigning here overwrites the element. That is fine because its bytes were
                // already copied into the scratch slots above.
                values[offset] = bytes[seyvvw.vgnykc(0)] & seyvvw.vgnykc(28);
                values[offset] += (bytes[seyvvw.vgnykc(1)] & seyvvw.vgnykc(28)) << seyvvw.vgnykc(8);
                values[offset] += (bytes[seyvvw.vgnykc(6)] & seyvvw.vgnykc(28)) << seyvvw.vgnykc(37);
                values[offset] += bytes[seyvvw.vgnykc(7)] << seyvvw.vgnykc(82);
                done += seyvvw.vgnykc(1);
                offset += seyvvw.vgnykc(1);
            }
        }
        /// <summary>
        /// The long version fills eight slots and makes the same four exchanges as wsvofk, writing
        /// each result back into the array.
        /// </summary>
        public static void wsvofu(long[] values, int offset, int count) {
            byte swap = default(byte);
            byte[] bytes = new byte[seyvvw.vgnykc(8)];
            int done = seyvvw.vgnykc(0);
            while (done < count) {
                bytes[seyvvw.vgnykc(0)] = (byte)values[offset];
                bytes[seyvvw.vgnykc(1)] = (byte)(values[offset] >> seyvvw.vgnykc(8));
                bytes[seyvvw.vgnykc(6)] = (byte)(values[offset] >> seyvvw.vgnykc(37));
                bytes[seyvvw.vgnykc(7)] = (byte)(values[offset] >> seyvvw.vgnykc(82));
                bytes[seyvvw.vgnykc(2)] = (byte)(values[offset] >> seyvvw.vgnykc(38));
                bytes[seyvvw.vgnykc(29)] = (byte)(values[offset] >> seyvvw.vgnykc(94));
                bytes[seyvvw.vgnykc(5)] = (byte)(values[offset] >> seyvvw.vgnykc(98));
                bytes[seyvvw.vgnykc(35)] = (byte)(values[offset] >> seyvvw.vgnykc(106));

                swap = bytes[seyvvw.vgnykc(35)];
                bytes[seyvvw.vgnykc(35)] = bytes[seyvvw.vgnykc(0)];
                bytes[seyvvw.vgnykc(0)] = swap;
                swap = bytes[seyvvw.vgnykc(5)];
                bytes[seyvvw.vgnykc(5)] = bytes[seyvvw.vgnykc(1)];
                bytes[seyvvw.vgnykc(1)] = swap;
                swap = bytes[seyvvw.vgnykc(29)];
                bytes[seyvvw.vgnykc(29)] = bytes[seyvvw.vgnykc(6)];
                bytes[seyvvw.vgnykc(6)] = swap;
                swap = bytes[seyvvw.vgnykc(2)];
                bytes[seyvvw.vgnykc(2)] = bytes[seyvvw.vgnykc(7)];
                bytes[seyvvw.vgnykc(7)] = swap;

                values[offset] = bytes[seyvvw.vgnykc(0)] & seyvvw.vgnykc(28);
                values[offset] += (bytes[seyvvw.vgnykc(1)] & seyvvw.vgnykc(28)) << seyvvw.vgnykc(8);
                values[offset] += (bytes[seyvvw.vgnykc(6)] & seyvvw.vgnykc(28)) << seyvvw.vgnykc(37);
                // From here each byte is widened to long before shifting, so the shift is done in
                // 64 bits. For an int operand, C# uses only the low five bits of the shift count.
                values[offset] += ((long)bytes[seyvvw.vgnykc(7)] & seyvvw.vgnykc(28)) << seyvvw.vgnykc(82);
                values[offset] += ((long)bytes[seyvvw.vgnykc(2)] & seyvvw.vgnykc(28)) << seyvvw.vgnykc(38);
                values[offset] += ((long)bytes[seyvvw.vgnykc(29)] & seyvvw.vgnykc(28)) << seyvvw.vgnykc(94);
                values[offset] += ((long)bytes[seyvvw.vgnykc(5)] & seyvvw.vgnykc(28)) << seyvvw.vgnykc(98);
                values[offset] += (long)bytes[seyvvw.vgnykc(35)] << seyvvw.vgnykc(106);
                done += seyvvw.vgnykc(1);
                offset += seyvvw.vgnykc(1);
            }
        }
        public static void wsvofv(double[] values, int count) {
            wsvofw(values, seyvvw.vgnykc(0), count);
        }
        /// <summary>
        /// The int array is sized from count, so every double in the range has its words copied.
        /// Buffer.BlockCopy counts in bytes, so the offset and length are scaled from element units
        /// to bytes. A count of zero gives an empty array, and nothing is copied or changed.
        /// </summary>
        public static void wsvofw(double[] values, int offset, int count) {
            int index = default(int);
            int[] words = new int[count * seyvvw.vgnykc(8) / seyvvw.vgnykc(2)];
            Buffer.BlockCopy(values, offset * seyvvw.vgnykc(8), words, seyvvw.vgnykc(0), words.Length * seyvvw.vgnykc(2));
            // Every word has its own bytes reordered first. The loop below then exchanges the two
            // words of each double, so both steps together reorder the whole double.
            wsvofr(words, words.Length);
            index = seyvvw.vgnykc(0);
            // This loop uses up count, which is why the copy back uses words.Length instead.
            while ((count--) > seyvvw.vgnykc(0)) {
                int swap = words[index];
                words[index] = words[index + seyvvw.vgnykc(1)];
                words[index + seyvvw.vgnykc(1)] = swap;
                index += seyvvw.vgnykc(6);
            }
            Buffer.BlockCopy(words, seyvvw.vgnykc(0), values, offset * seyvvw.vgnykc(8), words.Length * seyvvw.vgnykc(2));
        }
        public static void wsvofx(byte[] buffer, int count) {
            wsvofy(buffer, seyvvw.vgnykc(0), count);
        }
        /// <summary>
        /// Replaces each byte with the yoynna entry indexed by that byte's value. The first loop
        /// works in unrolled blocks of eight while more than a block remains, and the second loop
        /// handles what is left one byte at a time. The result does not depend on where the split
        /// between the loops falls, because each byte is mapped on its own.
        /// </summary>
        public static void wsvofy(byte[] buffer, int offset, int count) {
            while (count > seyvvw.vgnykc(8)) {
                buffer[offset] = yoynna[buffer[offset]];
                buffer[offset + seyvvw.vgnykc(1)] = yoynna[buffer[offset + seyvvw.vgnykc(1)]];
                buffer[offset + seyvvw.vgnykc(6)] = yoynna[buffer[offset + seyvvw.vgnykc(6)]];
                buffer[offset + seyvvw.vgnykc(7)] = yoynna[buffer[offset + seyvvw.vgnykc(7)]];
                buffer[offset + seyvvw.vgnykc(2)] = yoynna[buffer[offset + seyvvw.vgnykc(2)]];
                buffer[offset + seyvvw.vgnykc(29)] = yoynna[buffer[offset + seyvvw.vgnykc(29)]];
                buffer[offset + seyvvw.vgnykc(5)] = yoynna[buffer[offset + seyvvw.vgnykc(5)]];
                buffer[offset + seyvvw.vgnykc(35)] = yoynna[buffer[offset + seyvvw.vgnykc(35)]];
                offset += seyvvw.vgnykc(8);
                count -= seyvvw.vgnykc(8);
            }
            while ((count--) > seyvvw.vgnykc(0)) {
                buffer[offset] = yoynna[buffer[offset]];
                offset += seyvvw.vgnykc(1);
            }
        }
        /// <summary>
        /// Returns the table array itself rather than a copy. A caller that writes into the result
        /// changes the table that wsvofy reads.
        /// </summary>
        public static byte[] wsvofz(bool forward) {
            return forward ? yoynna : yoynnb;
        }
    }
}
