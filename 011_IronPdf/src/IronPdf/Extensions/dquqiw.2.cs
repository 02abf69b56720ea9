/*
 * Reorders the bytes of single shorts, ints, longs and doubles, and of arrays of them, in place,
 * and bulk-copies primitive arrays to and from byte arrays with Buffer.BlockCopy. The short, int
 * and long routines work the same way: each element is split into bytes with shifts into a scratch
 * buffer, buffer entries are exchanged in pairs, and the element is rebuilt by masking and
 * shifting the bytes back. The double routines reuse the int routines: they view the doubles as
 * ints, reorder each int with uddthi, then exchange adjacent ints. uddthc chooses between the
 * long, short and int paths from two flags. Indices, shifts, masks and element sizes all come from
 * dquyjj.rdaihh.
 */
using System;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal sealed partial class dquqiw : IDisposable
    {
        #region Bytes Convertors

        /// <summary>
        /// Works on the caller's variable through ref. The two lowest bytes are written into a
        /// scratch buffer, the two buffer entries are exchanged, and value is rebuilt from the
        /// exchanged bytes, so only those two bytes carry into the result.
        /// </summary>
        public static void uddtgz(ref short value)
        {
            byte[] tempBuffer = new byte[dquyjj.rdaihh(2)];
            tempBuffer[dquyjj.rdaihh(0)] = (byte)value;
            tempBuffer[dquyjj.rdaihh(1)] = (byte)(value >> dquyjj.rdaihh(4));
            byte temp = tempBuffer[dquyjj.rdaihh(1)];
            tempBuffer[dquyjj.rdaihh(1)] = tempBuffer[dquyjj.rdaihh(0)];
            tempBuffer[dquyjj.rdaihh(0)] = temp;
            value = (short)(tempBuffer[dquyjj.rdaihh(0)] & dquyjj.rdaihh(25));
            value += (short)((tempBuffer[dquyjj.rdaihh(1)] & dquyjj.rdaihh(25)) << dquyjj.rdaihh(4));
        }

        /// <summary>
        /// is64Bit is checked before is16Bit, so when both flags are true only uddthb runs. When
        /// neither is set, value is handled as a 32-bit int. In the narrower paths the cast drops
        /// the upper bits of value before reordering, so anything stored there is lost.
        /// </summary>
        private static void uddthc(ref ulong value, bool is64Bit, bool is16Bit)
        {
            if (is64Bit)
            {
                uddthb(ref value);
                return;
            }
            if (is16Bit)
            {
                short t = (short)value;
                uddtgz(ref t);

                // Converting back through ushort avoids sign extension, so the upper bits stay
                // zero even when the swapped value has its top bit set.
                value = (ushort)t;
                return;
            }
            int intValue = (int)value;
            uddtha(ref intValue);
            // The same holds here: converting back through uint keeps the upper 32 bits of value
            // zero.
            value = (uint)intValue;
        }

        /// <summary>
        /// Views the double's bytes as two ints and reorders each one with uddthi. It then
        /// exchanges the two ints and writes them back over the same byte array before the double
        /// is rebuilt. BitConverter uses the machine's byte order for both the split and the
        /// rebuild.
        /// </summary>
        public static void uddthd(ref double value)
        {
            var bytes = BitConverter.GetBytes(value);
            int[] temp = new int[dquyjj.rdaihh(2)];
            temp[dquyjj.rdaihh(0)] = BitConverter.ToInt32(bytes, dquyjj.rdaihh(0));
            temp[dquyjj.rdaihh(1)] = BitConverter.ToInt32(bytes, dquyjj.rdaihh(13));
            uddthi(temp, dquyjj.rdaihh(2));
            int tempInt = temp[dquyjj.rdaihh(0)];
            temp[dquyjj.rdaihh(0)] = temp[dquyjj.rdaihh(1)];
            temp[dquyjj.rdaihh(1)] = tempInt;
            System.Buffer.BlockCopy(BitConverter.GetBytes(temp[dquyjj.rdaihh(0)]), dquyjj.rdaihh(0), bytes, dquyjj.rdaihh(0), dquyjj.rdaihh(13));
            System.Buffer.BlockCopy(BitConverter.GetBytes(temp[dquyjj.rdaihh(1)]), dquyjj.rdaihh(0), bytes, dquyjj.rdaihh(13), dquyjj.rdaihh(13));
            value = BitConverter.ToDouble(bytes, dquyjj.rdaihh(0));
        }

        /// <summary>
        /// Forwards to uddthf, with the start offset supplied by dquyjj.rdaihh.
        /// </summary>
        public static void uddthe(short[] values, int count)
        {
            uddthf(values, dquyjj.rdaihh(0), count);
        }

        /// <summary>
        /// offset is a local copy that advances once per element, so the caller's index is
        /// unchanged. Each element gets the same two-byte exchange as uddtgz. An offset plus count
        /// that runs past the array end throws IndexOutOfRangeException partway through, leaving
        /// the earlier elements already rewritten.
        /// </summary>
        public static void uddthf(short[] values, int offset, int count)
        {
            byte tempInt = default;
            byte[] temp = new byte[dquyjj.rdaihh(2)];
            for (int i = dquyjj.rdaihh(0); i < count; i += dquyjj.rdaihh(1))
            {
                temp[dquyjj.rdaihh(0)] = (byte)values[offset];
                temp[dquyjj.rdaihh(1)] = (byte)(values[offset] >> dquyjj.rdaihh(4));
                tempInt = temp[dquyjj.rdaihh(1)];
                temp[dquyjj.rdaihh(1)] = temp[dquyjj.rdaihh(0)];
                temp[dquyjj.rdaihh(0)] = tempInt;
                values[offset] = (short)(temp[dquyjj.rdaihh(0)] & dquyjj.rdaihh(25));
                values[offset] += (short)((temp[dquyjj.rdaihh(1)] & dquyjj.rdaihh(25)) << dquyjj.rdaihh(4));
                offset += dquyjj.rdaihh(1);
            }
        }

        /// <summary>
        /// Forwards to uddthh, with the start offset supplied by dquyjj.rdaihh.
        /// </summary>
        public static void uddthg(byte[] values, int count)
        {
            uddthh(values, dquyjj.rdaihh(0), count);
        }

        /// <summary>
        /// Each pass exchanges the byte at offset with the byte a fixed distance ahead of it, then
        /// moves offset on by a fixed stride. count is compared first and decremented afterwards,
        /// so it counts passes and not bytes.
        /// </summary>
        public static void uddthh(byte[] values, int offset, int count)
        {
            while (count-- > dquyjj.rdaihh(0))
            {
                byte temp = values[offset + dquyjj.rdaihh(2)];
                values[offset + dquyjj.rdaihh(2)] = values[offset];
                values[offset] = temp;
                offset += dquyjj.rdaihh(3);
            }
        }

        /// <summary>
        /// Forwards to uddthk, with the start offset supplied by dquyjj.rdaihh.
        /// </summary>
        public static void uddthi(int[] values, int count)
        {
            uddthk(values, dquyjj.rdaihh(0), count);
        }

        /// <summary>
        /// Forwards to uddthl, with the start offset supplied by dquyjj.rdaihh.
        /// </summary>
        public static void uddthj(long[] values, int count)
        {
            uddthl(values, dquyjj.rdaihh(0), count);
        }

        /// <summary>
        /// Four shifted bytes of each int go into the buffer. The outer pair of entries is
        /// exchanged first, then the inner pair, and the int is reassembled from the buffer. The
        /// scratch buffer is allocated once and reused for every element.
        /// </summary>
        public static void uddthk(int[] values, int offset, int count)
        {
            byte temp = default;
            byte[] tempBuffer = new byte[dquyjj.rdaihh(13)];
            for (int i = dquyjj.rdaihh(0); i < count; i += dquyjj.rdaihh(1))
            {
                tempBuffer[dquyjj.rdaihh(0)] = (byte)values[offset];
                tempBuffer[dquyjj.rdaihh(1)] = (byte)(values[offset] >> dquyjj.rdaihh(4));
                tempBuffer[dquyjj.rdaihh(2)] = (byte)(values[offset] >> dquyjj.rdaihh(35));
                tempBuffer[dquyjj.rdaihh(3)] = (byte)(values[offset] >> dquyjj.rdaihh(87));
                temp = tempBuffer[dquyjj.rdaihh(3)];
                tempBuffer[dquyjj.rdaihh(3)] = tempBuffer[dquyjj.rdaihh(0)];
                tempBuffer[dquyjj.rdaihh(0)] = temp;
                temp = tempBuffer[dquyjj.rdaihh(2)];
                tempBuffer[dquyjj.rdaihh(2)] = tempBuffer[dquyjj.rdaihh(1)];
                tempBuffer[dquyjj.rdaihh(1)] = temp;
                values[offset] = tempBuffer[dquyjj.rdaihh(0)] & dquyjj.rdaihh(25);
                values[offset] += (tempBuffer[dquyjj.rdaihh(1)] & dquyjj.rdaihh(25)) << dquyjj.rdaihh(4);
                values[offset] += (tempBuffer[dquyjj.rdaihh(2)] & dquyjj.rdaihh(25)) << dquyjj.rdaihh(35);
                // Unlike the three lines above, this byte is added without a mask.
                values[offset] += tempBuffer[dquyjj.rdaihh(3)] << dquyjj.rdaihh(87);
                offset += dquyjj.rdaihh(1);
            }
        }

        /// <summary>
        /// Eight shifted bytes of each long go into the buffer. Four exchanges then pair entries
        /// from the outside inward, and the long is reassembled.
        /// </summary>
        public static void uddthl(long[] values, int offset, int count)
        {
            byte temp = default;
            byte[] tempBuffer = new byte[dquyjj.rdaihh(4)];
            for (int i = dquyjj.rdaihh(0); i < count; i += dquyjj.rdaihh(1))
            {
                tempBuffer[dquyjj.rdaihh(0)] = (byte)values[offset];
                tempBuffer[dquyjj.rdaihh(1)] = (byte)(values[offset] >> dquyjj.rdaihh(4));
                tempBuffer[dquyjj.rdaihh(2)] = (byte)(values[offset] >> dquyjj.rdaihh(35));
                tempBuffer[dquyjj.rdaihh(3)] = (byte)(values[offset] >> dquyjj.rdaihh(87));
                tempBuffer[dquyjj.rdaihh(13)] = (byte)(values[offset] >> dquyjj.rdaihh(36));
                tempBuffer[dquyjj.rdaihh(26)] = (byte)(values[offset] >> dquyjj.rdaihh(99));
                tempBuffer[dquyjj.rdaihh(32)] = (byte)(values[offset] >> dquyjj.rdaihh(103));
                tempBuffer[dquyjj.rdaihh(33)] = (byte)(values[offset] >> dquyjj.rdaihh(110));
                temp = tempBuffer[dquyjj.rdaihh(33)];
                tempBuffer[dquyjj.rdaihh(33)] = tempBuffer[dquyjj.rdaihh(0)];
                tempBuffer[dquyjj.rdaihh(0)] = temp;
                temp = tempBuffer[dquyjj.rdaihh(32)];
                tempBuffer[dquyjj.rdaihh(32)] = tempBuffer[dquyjj.rdaihh(1)];
                tempBuffer[dquyjj.rdaihh(1)] = temp;
                temp = tempBuffer[dquyjj.rdaihh(26)];
                tempBuffer[dquyjj.rdaihh(26)] = tempBuffer[dquyjj.rdaihh(2)];
                tempBuffer[dquyjj.rdaihh(2)] = temp;
                temp = tempBuffer[dquyjj.rdaihh(13)];
                tempBuffer[dquyjj.rdaihh(13)] = tempBuffer[dquyjj.rdaihh(3)];
                tempBuffer[dquyjj.rdaihh(3)] = temp;
                values[offset] = tempBuffer[dquyjj.rdaihh(0)] & dquyjj.rdaihh(25);
                values[offset] += (tempBuffer[dquyjj.rdaihh(1)] & dquyjj.rdaihh(25)) << dquyjj.rdaihh(4);
                values[offset] += (tempBuffer[dquyjj.rdaihh(2)] & dquyjj.rdaihh(25)) << dquyjj.rdaihh(35);
                // The cast to long comes before the shift, so the wider shifts run in 64-bit
                // arithmetic rather than on an int.
                values[offset] += (long)(tempBuffer[dquyjj.rdaihh(3)] & dquyjj.rdaihh(25)) << dquyjj.rdaihh(87);
                values[offset] += (long)(tempBuffer[dquyjj.rdaihh(13)] & dquyjj.rdaihh(25)) << dquyjj.rdaihh(36);
                values[offset] += (long)(tempBuffer[dquyjj.rdaihh(26)] & dquyjj.rdaihh(25)) << dquyjj.rdaihh(99);
                values[offset] += (long)(tempBuffer[dquyjj.rdaihh(32)] & dquyjj.rdaihh(25)) << dquyjj.rdaihh(103);
                values[offset] += (long)(tempBuffer[dquyjj.rdaihh(33)] & dquyjj.rdaihh(25)) << dquyjj.rdaihh(110);
                offset += dquyjj.rdaihh(1);
            }
        }

        /// <summary>
        /// Forwards to uddthn, with the start offset supplied by dquyjj.rdaihh.
        /// </summary>
        public static void uddthm(double[] values, int count)
        {
            uddthn(values, dquyjj.rdaihh(0), count);
        }

        /// <summary>
        /// Works on a temporary int copy and writes values back only at the end. If uddthi throws,
        /// the doubles are left as they were. Both offset and the array size are converted from
        /// elements to bytes for BlockCopy.
        /// </summary>
        public static void uddthn(double[] values, int offset, int count)
        {
            int b = default;
            int[] a
             = new int[count * dquyjj.rdaihh(4) / dquyjj.rdaihh(13)];
            System.Buffer.BlockCopy(values, offset * dquyjj.rdaihh(4), a, dquyjj.rdaihh(0), a.Length * dquyjj.rdaihh(13));
            uddthi(a, a.Length);
            b = dquyjj.rdaihh(0);
            // Each pass exchanges one adjacent pair of ints, once for each double, which moves the
            // halves of each double into place.
            while (count-- > dquyjj.rdaihh(0))
            {
                int c = a[b];
                a[b] = a[b + dquyjj.rdaihh(1)];
                a[b + dquyjj.rdaihh(1)] = c;
                b += dquyjj.rdaihh(2);
            }
            System.Buffer.BlockCopy(a, dquyjj.rdaihh(0), values, offset * dquyjj.rdaihh(4), a.Length * dquyjj.rdaihh(13));
        }

        public static void uddtho(byte[] values, int count)
        {
            uddthp(values, dquyjj.rdaihh(0), count);
        }

        /// <summary>
        /// Returns one of the two fields directly, not a copy. Every caller therefore shares the
        /// same array, and a write to it is seen by all of them.
        /// </summary>
        public static byte[] uddthq(bool first)
        {
            if (first)
            {
                return snmmnk;
            }
            return snmmnl;
        }

        /// <summary>
        /// Integer division drops any trailing bytes that do not fill a whole long. A byteCount
        /// smaller than one element gives an empty array. BlockCopy throws ArgumentException if
        /// source holds fewer bytes past offset than are needed.
        /// </summary>
        public static long[] uddths(byte[] source, int offset, int byteCount)
        {
            int a = byteCount / dquyjj.rdaihh(4);
            long[] b = new long[a];
            System.Buffer.BlockCopy(source, offset, b, dquyjj.rdaihh(0), a * dquyjj.rdaihh(4));
            return b;
        }

        /// <summary>
        /// sourceIndex and count are counted in elements and scaled to bytes, but destinationOffset
        /// is already in bytes and is used as given.
        /// </summary>
        public static void uddtht(long[] source, int sourceIndex, int count, byte[] destination, int destinationOffset)
        {
            System.Buffer.BlockCopy(source, sourceIndex * dquyjj.rdaihh(4), destination, destinationOffset, count * dquyjj.rdaihh(4));
        }

        /// <summary>
        /// Same contract as uddtht for int elements: sourceIndex and count are scaled to bytes, and
        /// destinationOffset is used as a byte offset.
        /// </summary>
        public static void uddthu(int[] source, int sourceIndex, int count, byte[] destination, int destinationOffset)
        {
            System.Buffer.BlockCopy(source, sourceIndex * dquyjj.rdaihh(13), destination, destinationOffset, count * dquyjj.rdaihh(13));
        }

        /// <summary>
        /// Same contract for short elements.
        /// </summary>
        public static void uddthw(short[] source, int sourceIndex, int count, byte[] destination, int destinationOffset)
        {
            System.Buffer.BlockCopy(source, sourceIndex * dquyjj.rdaihh(2), destination, destinationOffset, count * dquyjj.rdaihh(2));
        }

        /// <summary>
        /// Going through uint zero-extends each value instead of sign-extending it. For example, -1
        /// becomes 4294967295 and not -1L.
        /// </summary>
        private static long[] uddthx(int[] values)
        {
            long[] a = new long[values.Length];
            for (var i = dquyjj.rdaihh(0); i < values.Length; i += dquyjj.rdaihh(1))
            {
                a[i] = (uint)values[i];
            }
            return a;
        }
        #endregion
    }
}
