/*
 * Converts the byte order of single 64-bit values and of 16-, 32- and 64-bit integer arrays in
 * place, maps byte buffers through a lookup table, and block-copies raw bytes between long or int
 * arrays and byte arrays. Each integer routine uses the same pattern: it splits a value into bytes
 * with shifts into a scratch array, exchanges slot pairs, and rebuilds the value from the permuted
 * bytes. kbvoeh picks the 64-, 32- or 16-bit routine from two flags. Every index, shift, size,
 * step and mask comes from dttmln.egwpxv, so the exact behaviour depends on the values it returns.
 */
using System;

namespace IronPdf.Extensions {
    internal partial class dtthjh : IDisposable {

        /// <summary>
        /// Extracts each byte of the 64-bit value with a right shift and a truncating cast,
        /// exchanges four slot pairs through a temp byte, then rebuilds the value from zero. The
        /// extraction and the rebuild use the same slot-to-shift pairing, so the swaps alone decide
        /// which shift each extracted byte is put back at.
        /// </summary>
        static void kbvoeg(ref ulong value)
        {
            byte temp;
            // A new scratch array is made on every call, and it must have room for every slot
            // index written below.
            byte[] data = new byte[dttmln.egwpxv(8)];

            data[dttmln.egwpxv(0)] = (byte)value;
            data[dttmln.egwpxv(2)] = (byte)(value >> dttmln.egwpxv(8));
            data[dttmln.egwpxv(5)] = (byte)(value >> dttmln.egwpxv(6));
            data[dttmln.egwpxv(22)] = (byte)(value >> dttmln.egwpxv(87));
            data[dttmln.egwpxv(1)] = (byte)(value >> dttmln.egwpxv(7));
            data[dttmln.egwpxv(36)] = (byte)(value >> dttmln.egwpxv(99));
            data[dttmln.egwpxv(34)] = (byte)(value >> dttmln.egwpxv(102));
            data[dttmln.egwpxv(35)] = (byte)(value >> dttmln.egwpxv(110));

            temp = data[dttmln.egwpxv(35)];
            data[dttmln.egwpxv(35)] = data[dttmln.egwpxv(0)];
            data[dttmln.egwpxv(0)] = temp;

            temp = data[dttmln.egwpxv(34)];
            data[dttmln.egwpxv(34)] = data[dttmln.egwpxv(2)];
            data[dttmln.egwpxv(2)] = temp;

            temp = data[dttmln.egwpxv(36)];
            data[dttmln.egwpxv(36)] = data[dttmln.egwpxv(5)];
            data[dttmln.egwpxv(5)] = temp;

            temp = data[dttmln.egwpxv(1)];
            data[dttmln.egwpxv(1)] = data[dttmln.egwpxv(22)];
            data[dttmln.egwpxv(22)] = temp;

            // The rebuild starts from zero rather than adding to the old value. Each byte is ANDed
            // with the same dttmln.egwpxv(29) value before it is shifted.
            value = (UInt64)(data[dttmln.egwpxv(0)] & dttmln.egwpxv(29));
            value = value + ((UInt64)(data[dttmln.egwpxv(2)] & dttmln.egwpxv(29)) << dttmln.egwpxv(8));
            value = value + ((UInt64)(data[dttmln.egwpxv(5)] & dttmln.egwpxv(29)) << dttmln.egwpxv(6));
            value = value + ((UInt64)(data[dttmln.egwpxv(22)] & dttmln.egwpxv(29)) << dttmln.egwpxv(87));
            value = value + ((UInt64)(data[dttmln.egwpxv(1)] & dttmln.egwpxv(29)) << dttmln.egwpxv(7));
            value = value + ((UInt64)(data[dttmln.egwpxv(36)] & dttmln.egwpxv(29)) << dttmln.egwpxv(99));
            value = value + ((UInt64)(data[dttmln.egwpxv(34)] & dttmln.egwpxv(29)) << dttmln.egwpxv(102));
            value = value + ((UInt64)(data[dttmln.egwpxv(35)] & dttmln.egwpxv(29)) << dttmln.egwpxv(110));
        }

        /// <summary>
        /// isLong wins over isShort, and if neither is set the value is handled as 32 bits. The
        /// narrow paths truncate to int or short, convert through kbvoef or kbvoee, and cast back
        /// to ulong. In the default unchecked context that cast sign-extends: an int result of -1
        /// becomes 0xFFFFFFFFFFFFFFFF.
        /// </summary>
        static void kbvoeh(ref ulong value, bool isLong, bool isShort)
        {
            if (isLong)
            {
                kbvoeg(ref value);
                return;
            }

            if (!isShort)
            {
                // The cast discards the upper 32 bits of the input.
                int value32 = (int)value;
                kbvoef(ref value32);
                value = (UInt64)value32;
                return;
            }

            short value16 = (short)value;
            kbvoee(ref value16);
            value = (UInt64)value16;
        }

        /// <summary>
        /// Converts the array starting at offset dttmln.egwpxv(0).
        /// </summary>
        public static void kbvoej(short[] values, int count) => kbvoek(values, dttmln.egwpxv(0), count);

        /// <summary>
        /// index and offset advance by the same step, so count counts elements from offset. offset
        /// plus count must stay within the array or an IndexOutOfRangeException is thrown, and a
        /// count of zero or less changes nothing.
        /// </summary>
        public static void kbvoek(short[] values, int offset, int count)
        {
            byte temp;
            byte[] data = new byte[dttmln.egwpxv(5)];
            int index = dttmln.egwpxv(0);

            while (index < count)
            {
                data[dttmln.egwpxv(0)] = (byte)values[offset];
                data[dttmln.egwpxv(2)] = (byte)(values[offset] >> dttmln.egwpxv(8));

                // The exchange of the two slots is the whole conversion, and the rebuild below
                // puts each byte back at its partner's shift.
                temp = data[dttmln.egwpxv(0)];
                data[dttmln.egwpxv(0)] = data[dttmln.egwpxv(2)];
                data[dttmln.egwpxv(2)] = temp;

                // The Int16 casts are needed because short arithmetic is done in int.
                values[offset] = (Int16)(data[dttmln.egwpxv(0)] & dttmln.egwpxv(29));
                values[offset] += (Int16)((data[dttmln.egwpxv(2)] & dttmln.egwpxv(29)) << dttmln.egwpxv(8));

                index += dttmln.egwpxv(2);
                offset += dttmln.egwpxv(2);
            }
        }

        public static void kbvoel(byte[] pixels, int count) => kbvoem(pixels, dttmln.egwpxv(0), count);

        /// <summary>
        /// Exchanges the byte at offset with the one at offset + dttmln.egwpxv(5), then moves
        /// offset on by dttmln.egwpxv(22). count drops by dttmln.egwpxv(2) per group, so it counts
        /// groups, not bytes. The caller must make sure the last group stays within the array.
        /// </summary>
        public static void kbvoem(byte[] pixels, int offset, int count)
        {
            while (count > dttmln.egwpxv(0))
            {
                count -= dttmln.egwpxv(2);

                byte temp = pixels[offset + dttmln.egwpxv(5)];
                pixels[offset + dttmln.egwpxv(5)] = pixels[offset];
                pixels[offset] = temp;

                offset += dttmln.egwpxv(22);
            }
        }

        /// <summary>
        /// Converts the int array starting at offset dttmln.egwpxv(0).
        /// </summary>
        public static void kbvoen(Int32[] values, int count) => kbvoep(values, dttmln.egwpxv(0), count);

        /// <summary>
        /// Converts the long array starting at offset dttmln.egwpxv(0).
        /// </summary>
        public static void kbvoeo(Int64[] values, int count) => kbvoeq(values, dttmln.egwpxv(0), count);

        /// <summary>
        /// Applies the 64-bit extract, swap and rebuild pattern to each int from offset, with two
        /// slot exchanges instead of four.
        /// </summary>
        public static void kbvoep(int[] values, int offset, int count)
        {
            byte temp;
            byte[] data = new byte[dttmln.egwpxv(1)];
            int index = dttmln.egwpxv(0);

            while (index < count)
            {
                data[dttmln.egwpxv(0)] = (byte)values[offset];
                data[dttmln.egwpxv(2)] = (byte)(values[offset] >> dttmln.egwpxv(8));
                data[dttmln.egwpxv(5)] = (byte)(values[offset] >> dttmln.egwpxv(6));
                data[dttmln.egwpxv(22)] = (byte)(values[offset] >> dttmln.egwpxv(87));

                temp = data[dttmln.egwpxv(22)];
                data[dttmln.egwpxv(22)] = data[dttmln.egwpxv(0)];
                data[dttmln.egwpxv(0)] = temp;

                temp = data[dttmln.egwpxv(5)];
                data[dttmln.egwpxv(5)] = data[dttmln.egwpxv(2)];
                data[dttmln.egwpxv(2)] = temp;

                values[offset] = data[dttmln.egwpxv(0)] & dttmln.egwpxv(29);
                values[offset] += (data[dttmln.egwpxv(2)] & dttmln.egwpxv(29)) << dttmln.egwpxv(8);
                values[offset] += (data[dttmln.egwpxv(5)] & dttmln.egwpxv(29)) << dttmln.egwpxv(6);
                // This last slot is added without the dttmln.egwpxv(29) mask that the other slots
                // get.
                values[offset] += data[dttmln.egwpxv(22)] << dttmln.egwpxv(87);

                index += dttmln.egwpxv(2);
                offset += dttmln.egwpxv(2);
            }
        }

        /// <summary>
        /// Applies the same pattern as kbvoeg to each long from offset. Each byte is widened to
        /// long before its shift so that large shift amounts act on 64 bits.
        /// </summary>
        public static void kbvoeq(long[] values, int offset, int count)
        {
            byte temp;
            byte[] data = new byte[dttmln.egwpxv(8)];
            int index = dttmln.egwpxv(0);

            while (index < count)
            {
                data[dttmln.egwpxv(0)] = (byte)values[offset];
                data[dttmln.egwpxv(2)] = (byte)(values[offset] >> dttmln.egwpxv(8));
                data[dttmln.egwpxv(5)] = (byte)(values[offset] >> dttmln.egwpxv(6));
                data[dttmln.egwpxv(22)] = (byte)(values[offset] >> dttmln.egwpxv(87));
                data[dttmln.egwpxv(1)] = (byte)(values[offset] >> dttmln.egwpxv(7));
                data[dttmln.egwpxv(36)] = (byte)(values[offset] >> dttmln.egwpxv(99));
                data[dttmln.egwpxv(34)] = (byte)(values[offset] >> dttmln.egwpxv(102));
                data[dttmln.egwpxv(35)] = (byte)(values[offset] >> dttmln.egwpxv(110));

                temp = data[dttmln.egwpxv(35)];
                data[dttmln.egwpxv(35)] = data[dttmln.egwpxv(0)];
                data[dttmln.egwpxv(0)] = temp;

                temp = data[dttmln.egwpxv(34)];
                data[dttmln.egwpxv(34)] = data[dttmln.egwpxv(2)];
                data[dttmln.egwpxv(2)] = temp;

                temp = data[dttmln.egwpxv(36)];
                data[dttmln.egwpxv(36)] = data[dttmln.egwpxv(5)];
                data[dttmln.egwpxv(5)] = temp;

                temp = data[dttmln.egwpxv(1)];
                data[dttmln.egwpxv(1)] = data[dttmln.egwpxv(22)];
                data[dttmln.egwpxv(22)] = temp;

                values[offset] = data[dttmln.egwpxv(0)] & dttmln.egwpxv(29);
                values[offset] += (long)(data[dttmln.egwpxv(2)] & dttmln.egwpxv(29)) << dttmln.egwpxv(8);
                values[offset] += (long)(data[dttmln.egwpxv(5)] & dttmln.egwpxv(29)) << dttmln.egwpxv(6);
                values[offset] += (long)(data[dttmln.egwpxv(22)] & dttmln.egwpxv(29)) << dttmln.egwpxv(87);
                values[offset] += (long)(data[dttmln.egwpxv(1)] & dttmln.egwpxv(29)) << dttmln.egwpxv(7);
                values[offset] += (long)(data[dttmln.egwpxv(36)] & dttmln.egwpxv(29)) << dttmln.egwpxv(99);
                values[offset] += (long)(data[dttmln.egwpxv(34)] & dttmln.egwpxv(29)) << dttmln.egwpxv(102);
                values[offset] += (long)(data[dttmln.egwpxv(35)] & dttmln.egwpxv(29)) << dttmln.egwpxv(110);

                index += dttmln.egwpxv(2);
                offset += dttmln.egwpxv(2);
            }
        }

        /// <summary>
        /// Converts the double array starting at offset dttmln.egwpxv(0) through kbvoes.
        /// </summary>
        public static void kbvoer(double[] values, int count) => kbvoes(values, dttmln.egwpxv(0), count);

        /// <summary>
        /// Maps the buffer starting at offset dttmln.egwpxv(0).
        /// </summary>
        public static void kbvoet(byte[] buffer, int count) => kbvoeu(buffer, dttmln.egwpxv(0), count);

        /// <summary>
        /// Replaces each byte in place with the eqkzak entry indexed by that byte, so eqkzak needs
        /// an entry for every byte value that occurs. The first loop handles blocks of bytes and
        /// the second loop handles the rest one at a time. Because the block test is a strict
        /// "greater than", a count equal to dttmln.egwpxv(8) is handled entirely by the second
        /// loop.
        /// </summary>
        public static void kbvoeu(byte[] buffer, int offset, int count)
        {
            while (count > dttmln.egwpxv(8))
            {
                buffer[offset] = eqkzak[buffer[offset]];
                buffer[offset + dttmln.egwpxv(2)] = eqkzak[buffer[offset + dttmln.egwpxv(2)]];
                buffer[offset + dttmln.egwpxv(1)] = eqkzak[buffer[offset + dttmln.egwpxv(1)]];
                buffer[offset + dttmln.egwpxv(36)] = eqkzak[buffer[offset + dttmln.egwpxv(36)]];
                buffer[offset + dttmln.egwpxv(5)] = eqkzak[buffer[offset + dttmln.egwpxv(5)]];
                buffer[offset + dttmln.egwpxv(35)] = eqkzak[buffer[offset + dttmln.egwpxv(35)]];
                buffer[offset + dttmln.egwpxv(22)] = eqkzak[buffer[offset + dttmln.egwpxv(22)]];
                buffer[offset + dttmln.egwpxv(34)] = eqkzak[buffer[offset + dttmln.egwpxv(34)]];
                offset += dttmln.egwpxv(8);
                count -= dttmln.egwpxv(8);
            }

            while (count > dttmln.egwpxv(0))
            {
                buffer[offset] = eqkzak[buffer[offset]];
                offset += dttmln.egwpxv(2);
                count -= dttmln.egwpxv(2);
            }
        }

        /// <summary>
        /// Returns the table array itself, not a copy. If a caller writes to the primary table, the
        /// mapping done by kbvoeu changes.
        /// </summary>
        public static byte[] kbvoev(bool primary)
        {
            if (primary)
            {
                return eqkzak;
            }
            else
            {
                return eqkzal;
            }
        }

        /// <summary>
        /// The integer division drops trailing bytes that don't fill a whole long, and a negative
        /// length makes the array allocation throw. BlockCopy copies raw bytes, so the longs take
        /// the machine's byte order.
        /// </summary>
        public static long[] kbvoex(byte[] source, int offset, int length)
        {
            long[] array = null;
            int n = length / dttmln.egwpxv(8);

            array = new long[n];
            System.Buffer.BlockCopy(source, offset, array, dttmln.egwpxv(0), n * dttmln.egwpxv(8));

            return array;
        }

        /// <summary>
        /// start and count are element counts, scaled by dttmln.egwpxv(8) to byte counts.
        /// destination needs room for count * dttmln.egwpxv(8) bytes after destinationOffset or
        /// BlockCopy throws.
        /// </summary>
        public static void kbvoey(long[] source, int start, int count, byte[] destination, int destinationOffset) => System.Buffer.BlockCopy(source, start * dttmln.egwpxv(8), destination, destinationOffset, count * dttmln.egwpxv(8));

        /// <summary>
        /// start and count are int element counts, scaled to bytes by dttmln.egwpxv(1).
        /// </summary>
        public static void kbvoez(int[] source, int start, int count, byte[] destination, int destinationOffset) => System.Buffer.BlockCopy(source, start * dttmln.egwpxv(1), destination, destinationOffset, count * dttmln.egwpxv(1));
    }
}
