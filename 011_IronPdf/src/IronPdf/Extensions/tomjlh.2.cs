/*
 * Provides in-place byte-order reversal for 16-, 32- and 64-bit integers, both single values and
 * runs of array elements. It also swaps the outer bytes of 3-byte colour groups and copies raw
 * bytes between byte and integer arrays through Buffer.BlockCopy. Each reversal splits the value
 * into bytes lowest first, swaps mirrored positions, then reassembles the value with shifts.
 * Overloads without an offset forward to the offset overloads with offset 0. The offset overloads
 * touch elements offset through offset + count - 1, so the caller must keep that range inside the
 * array.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class tomjlh : IDisposable
    {
        /// <summary>
        /// Splits the int into four bytes, swaps bytes 0↔3 and 1↔2, and reassembles them, so
        /// 0x12345678 becomes 0x78563412.
        /// </summary>
        public static void ReverseInt32(ref int value)
        {
            byte[] bytes = new byte[4];
            bytes[0] = (byte)value;
            bytes[1] = (byte)(value >> 8);
            bytes[2] = (byte)(value >> 16);
            bytes[3] = (byte)(value >> 24);

            byte temp = bytes[0];
            bytes[0] = bytes[3];
            bytes[3] = temp;
            temp = bytes[1];
            bytes[1] = bytes[2];
            bytes[2] = temp;

            // Masking with 0xFF keeps each byte in 0..255 before shifting. The top byte is added
            // at shift 24, where its high bit lands in the sign bit, so 0x000000FF reverses to
            // 0xFF000000, a negative int.
            value = bytes[0] & 0xFF;
            value += (bytes[1] & 0xFF) << 8;
            value += (bytes[2] & 0xFF) << 16;
            value += bytes[3] << 24;
        }

        /// <summary>
        /// Follows the same pattern as ReverseInt32 over eight bytes, swapping 0↔7, 1↔6, 2↔5 and
        /// 3↔4, so 0x0102030405060708 becomes 0x0807060504030201.
        /// </summary>
        private static void ReverseUInt64(ref ulong value)
        {
            byte[] bytes = new byte[8];
            bytes[0] = (byte)value;
            bytes[1] = (byte)(value >> 8);
            bytes[2] = (byte)(value >> 16);
            bytes[3] = (byte)(value >> 24);
            bytes[4] = (byte)(value >> 32);
            bytes[5] = (byte)(value >> 40);
            bytes[6] = (byte)(value >> 48);
            bytes[7] = (byte)(value >> 56);

            byte temp = bytes[7];
            bytes[7] = bytes[0];
            bytes[0] = temp;
            temp = bytes[6];
            bytes[6] = bytes[1];
            bytes[1] = temp;
            temp = bytes[5];
            bytes[5] = bytes[2];
            bytes[2] = temp;
            temp = bytes[4];
            bytes[4] = bytes[3];
            bytes[3] = temp;

            // Each byte is cast to ulong before shifting because an int shift uses only the low
            // five bits of the count, so shifts of 32 and above would wrap.
            value = bytes[0] & (ulong)0xFF;
            value += (ulong)(bytes[1] & 0xFF) << 8;
            value += (ulong)(bytes[2] & 0xFF) << 16;
            value += (ulong)(bytes[3] & 0xFF) << 24;
            value += (ulong)(bytes[4] & 0xFF) << 32;
            value += (ulong)(bytes[5] & 0xFF) << 40;
            value += (ulong)(bytes[6] & 0xFF) << 48;
            value += (ulong)(bytes[7] & 0xFF) << 56;
        }

        /// <summary>
        /// is64Bit takes precedence over is16Bit. With both false, the low 32 bits are reversed as
        /// an int, and only the low 16 or 32 bits of value take part in the narrower cases.
        /// </summary>
        private static void ReverseValue(ref ulong value, bool is64Bit, bool is16Bit)
        {
            if (is64Bit)
            {
                ReverseUInt64(ref value);
                return;
            }

            if (is16Bit)
            {
                short shortValue = (short)value;
                qitcwf(ref shortValue);
                value = (ulong)shortValue;
                return;
            }

            int intValue = (int)value;
            ReverseInt32(ref intValue);
            value = (ulong)intValue;
        }

        public static void ReverseInt16Array(short[] values, int count)
        {
            ReverseInt16Array(values, 0, count);
        }

        /// <summary>
        /// Reverses each of count shorts in place, so 0x1234 becomes 0x3412. A count of zero or
        /// less leaves the array unchanged.
        /// </summary>
        public static void ReverseInt16Array(short[] values, int offset, int count)
        {
            byte[] bytes = new byte[2];
            for (int i = 0; i < count; i++)
            {
                bytes[0] = (byte)values[offset];
                bytes[1] = (byte)(values[offset] >> 8);

                byte temp = bytes[1];
                bytes[1] = bytes[0];
                bytes[0] = temp;

                values[offset] = (short)(bytes[0] & 0xFF);
                values[offset] += (short)((bytes[1] & 0xFF) << 8);
                offset++;
            }
        }

        public static void SwapRgbOrder(byte[] data, int count)
        {
            SwapRgbOrder(data, 0, count);
        }

        /// <summary>
        /// Exchanges the first and third byte of every 3-byte group, turning R,G,B into B,G,R and
        /// back again, while the middle byte stays put. count is the number of groups, so bytes
        /// offset through offset + 3*count - 1 are read and written.
        /// </summary>
        public static void SwapRgbOrder(byte[] data, int offset, int count)
        {
            while (count-- > 0)
            {
                byte temp = data[offset + 2];
                data[offset + 2] = data[offset];
                data[offset] = temp;
                offset += 3;
            }
        }

        public static void ReverseInt32Array(int[] values, int count)
        {
            ReverseInt32Array(values, 0, count);
        }

        public static void ReverseInt64Array(long[] values, int count)
        {
            ReverseInt64Array(values, 0, count);
        }

        /// <summary>
        /// Applies the ReverseInt32 byte swap to count ints from offset, reusing one four-byte
        /// buffer across all iterations.
        /// </summary>
        public static void ReverseInt32Array(int[] values, int offset, int count)
        {
            byte[] bytes = new byte[4];
            for (int i = 0; i < count; i++)
            {
                bytes[0] = (byte)values[offset];
                bytes[1] = (byte)(values[offset] >> 8);
                bytes[2] = (byte)(values[offset] >> 16);
                bytes[3] = (byte)(values[offset] >> 24);

                byte temp = bytes[3];
                bytes[3] = bytes[0];
                bytes[0] = temp;
                temp = bytes[2];
                bytes[2] = bytes[1];
                bytes[1] = temp;

                values[offset] = bytes[0] & 0xFF;
                values[offset] += (bytes[1] & 0xFF) << 8;
                values[offset] += (bytes[2] & 0xFF) << 16;
                values[offset] += bytes[3] << 24;
                offset++;
            }
        }

        /// <summary>
        /// Reverses count longs from offset in place. The casts to long before each shift keep
        /// shifts of 32 and above from wrapping, as they would on int.
        /// </summary>
        public static void ReverseInt64Array(long[] values, int offset, int count)
        {
            byte[] bytes = new byte[8];
            for (int i = 0; i < count; i++)
            {
                bytes[0] = (byte)values[offset];
                bytes[1] = (byte)(values[offset] >> 8);
                bytes[2] = (byte)(values[offset] >> 16);
                bytes[3] = (byte)(values[offset] >> 24);
                bytes[4] = (byte)(values[offset] >> 32);
                bytes[5] = (byte)(values[offset] >> 40);
                bytes[6] = (byte)(values[offset] >> 48);
                bytes[7] = (byte)(values[offset] >> 56);

                byte temp = bytes[7];
                bytes[7] = bytes[0];
                bytes[0] = temp;
                temp = bytes[6];
                bytes[6] = bytes[1];
                bytes[1] = temp;
                temp = bytes[5];
                bytes[5] = bytes[2];
                bytes[2] = temp;
                temp = bytes[4];
                bytes[4] = bytes[3];
                bytes[3] = temp;

                values[offset] = bytes[0] & 0xFF;
                values[offset] += (long)(bytes[1] & 0xFF) << 8;
                values[offset] += (long)(bytes[2] & 0xFF) << 16;
                values[offset] += (long)(bytes[3] & 0xFF) << 24;
                values[offset] += (long)(bytes[4] & 0xFF) << 32;
                values[offset] += (long)(bytes[5] & 0xFF) << 40;
                values[offset] += (long)(bytes[6] & 0xFF) << 48;
                values[offset] += (long)(bytes[7] & 0xFF) << 56;
                offset++;
            }
        }

        /// <summary>
        /// Forwards to qitcwt with offset 0.
        /// </summary>
        public static void ReverseDoubleArray(double[] values, int count)
        {
            qitcwt(values, 0, count);
        }

        /// <summary>
        /// Forwards to qitcwv with offset 0.
        /// </summary>
        public static void SwapBytes(byte[] data, int count)
        {
            qitcwv(data, 0, count);
        }

        /// <summary>
        /// Returns dnhhwl when useFirst is true and dnhhwm otherwise.
        /// </summary>
        public static byte[] GetBytes(bool useFirst)
        {
            if (!useFirst)
            {
                return dnhhwm;
            }
            return dnhhwl;
        }

        /// <summary>
        /// Copies raw bytes into longs in the machine's byte order. length is floored to whole
        /// 8-byte units, so a length of 20 yields two longs from 16 bytes and drops the last 4
        /// bytes.
        /// </summary>
        public static long[] ToInt64Array(byte[] source, int offset, int length)
        {
            int count = length / 8;
            long[] result = new long[count];
            Buffer.BlockCopy(source, offset, result, 0, count * 8);
            return result;
        }

        /// <summary>
        /// Buffer.BlockCopy works in byte offsets, so sourceIndex and count are scaled by 8. With
        /// sourceIndex 1 and count 2, it reads bytes 8 through 23 of the source.
        /// </summary>
        public static void CopyInt64ArrayToBytes(long[] source, int sourceIndex, int count, byte[] destination, int destinationOffset)
        {
            Buffer.BlockCopy(source, sourceIndex * 8, destination, destinationOffset, count * 8);
        }

        /// <summary>
        /// Works like the long version, scaled by 4 bytes per int, so sourceIndex 2 and count 3
        /// read bytes 8 through 19.
        /// </summary>
        public static void CopyInt32ArrayToBytes(int[] source, int sourceIndex, int count, byte[] destination, int destinationOffset)
        {
            Buffer.BlockCopy(source, sourceIndex * 4, destination, destinationOffset, count * 4);
        }
    }
}
