/*
 * Static helpers that reverse the byte order of 16-, 32- and 64-bit integers and doubles in place,
 * run bytes through the lookup table akbtvo, and move raw bytes between byte arrays and typed
 * arrays with Buffer.BlockCopy. Each integer reversal splits an element into a scratch byte
 * buffer, exchanges bytes from the outside in, and writes the reassembled value back into the same
 * slot. The double reversal reuses the int reversal and then trades the two words of each element.
 * The nested node classes, the Step enum and the two delegates give shapes for data and callbacks.
 */
using System;

namespace IronPdf.Extensions
{
    internal partial class ggaclj : System.IDisposable
    {
        /// <summary>
        /// Singly linked node: Next points to the following node and Value holds one ggaclk.
        /// </summary>
        private class LinkNode
        {
            public ggaclj.LinkNode Next;

            public ggaclk Value;
        }

        /// <summary>
        /// Singly linked node that pairs an object Value with a Name string.
        /// </summary>
        private class NamedNode
        {
            public ggaclj.NamedNode Next;

            public object Value;

            public string Name;
        }

        /// <summary>
        /// Five members in declaration order.
        /// </summary>
        internal enum Step
        {
            First,

            Second,

            Third,

            Fourth,

            Fifth,
        }

        /// <summary>
        /// Reverses the two bytes of each of count shorts starting at offset, in place. The caller
        /// must keep offset plus count within the array, or indexing throws; a count of zero or
        /// less leaves the array unchanged.
        /// </summary>
        public static void ReverseByteOrder(short[] values, int offset, int count)
        {
            byte swap = 0;
            // One scratch buffer is shared by every element, because each pass rewrites every byte
            // in it before reading any.
            byte[] bytes = new byte[ggakdd.aibjvo(2)];
            int done = ggakdd.aibjvo(0);
            while (done < count)
            {
                bytes[ggakdd.aibjvo(0)] = (byte)values[offset];
                bytes[ggakdd.aibjvo(1)] = (byte)(values[offset] >> ggakdd.aibjvo(4));
                swap = bytes[ggakdd.aibjvo(1)];
                bytes[ggakdd.aibjvo(1)] = bytes[ggakdd.aibjvo(0)];
                bytes[ggakdd.aibjvo(0)] = swap;
                // The first write uses plain assignment so the old value is dropped; each later
                // byte is masked and then added at its shift.
                values[offset] = (short)(bytes[ggakdd.aibjvo(0)] & ggakdd.aibjvo(25));
                values[offset] += (short)((bytes[ggakdd.aibjvo(1)] & ggakdd.aibjvo(25)) << ggakdd.aibjvo(4));
                done += ggakdd.aibjvo(1);
                offset += ggakdd.aibjvo(1);
            }
        }

        public static void ProcessBytes(byte[] data, int count)
        {
            ggaclj.bqibzl(data, ggakdd.aibjvo(0), count);
        }

        /// <summary>
        /// Overload that delegates to the offset form, passing ggakdd.aibjvo(0) as the starting
        /// index.
        /// </summary>
        public static void ReverseByteOrder(int[] values, int count)
        {
            ggaclj.ReverseByteOrder(values, ggakdd.aibjvo(0), count);
        }

        public static void ReverseByteOrder(long[] values, int count)
        {
            ggaclj.ReverseByteOrder(values, ggakdd.aibjvo(0), count);
        }

        /// <summary>
        /// Reverses the four bytes of each of count ints in place. It swaps the outer pair of bytes
        /// and then the inner pair, so the whole element is mirrored; offset and count are in
        /// elements.
        /// </summary>
        public static void ReverseByteOrder(int[] values, int offset, int count)
        {
            byte swap = 0;
            byte[] bytes = new byte[ggakdd.aibjvo(13)];
            int done = ggakdd.aibjvo(0);
            while (done < count)
            {
                bytes[ggakdd.aibjvo(0)] = (byte)values[offset];
                bytes[ggakdd.aibjvo(1)] = (byte)(values[offset] >> ggakdd.aibjvo(4));
                bytes[ggakdd.aibjvo(2)] = (byte)(values[offset] >> ggakdd.aibjvo(35));
                bytes[ggakdd.aibjvo(3)] = (byte)(values[offset] >> ggakdd.aibjvo(84));
                swap = bytes[ggakdd.aibjvo(3)];
                bytes[ggakdd.aibjvo(3)] = bytes[ggakdd.aibjvo(0)];
                bytes[ggakdd.aibjvo(0)] = swap;
                swap = bytes[ggakdd.aibjvo(2)];
                bytes[ggakdd.aibjvo(2)] = bytes[ggakdd.aibjvo(1)];
                bytes[ggakdd.aibjvo(1)] = swap;
                // The reassembly overwrites the slot on its first step, so the loop keeps no part
                // of the old value.
                values[offset] = bytes[ggakdd.aibjvo(0)] & ggakdd.aibjvo(25);
                values[offset] += (bytes[ggakdd.aibjvo(1)] & ggakdd.aibjvo(25)) << ggakdd.aibjvo(4);
                values[offset] += (bytes[ggakdd.aibjvo(2)] & ggakdd.aibjvo(25)) << ggakdd.aibjvo(35);
                values[offset] += bytes[ggakdd.aibjvo(3)] << ggakdd.aibjvo(84);
                done += ggakdd.aibjvo(1);
                offset += ggakdd.aibjvo(1);
            }
        }

        /// <summary>
        /// Reverses the eight bytes of each of count longs in place. It exchanges each byte with
        /// its mirror, working from the outermost pair to the innermost, then rebuilds the value.
        /// </summary>
        public static void ReverseByteOrder(long[] values, int offset, int count)
        {
            byte swap = 0;
            byte[] bytes = new byte[ggakdd.aibjvo(4)];
            int done = ggakdd.aibjvo(0);
            while (done < count)
            {
                bytes[ggakdd.aibjvo(0)] = (byte)values[offset];
                bytes[ggakdd.aibjvo(1)] = (byte)(values[offset] >> ggakdd.aibjvo(4));
                bytes[ggakdd.aibjvo(2)] = (byte)(values[offset] >> ggakdd.aibjvo(35));
                bytes[ggakdd.aibjvo(3)] = (byte)(values[offset] >> ggakdd.aibjvo(84));
                bytes[ggakdd.aibjvo(13)] = (byte)(values[offset] >> ggakdd.aibjvo(36));
                bytes[ggakdd.aibjvo(26)] = (byte)(values[offset] >> ggakdd.aibjvo(96));
                bytes[ggakdd.aibjvo(32)] = (byte)(values[offset] >> ggakdd.aibjvo(101));
                bytes[ggakdd.aibjvo(33)] = (byte)(values[offset] >> ggakdd.aibjvo(109));
                swap = bytes[ggakdd.aibjvo(33)];
                bytes[ggakdd.aibjvo(33)] = bytes[ggakdd.aibjvo(0)];
                bytes[ggakdd.aibjvo(0)] = swap;
                swap = bytes[ggakdd.aibjvo(32)];
                bytes[ggakdd.aibjvo(32)] = bytes[ggakdd.aibjvo(1)];
                bytes[ggakdd.aibjvo(1)] = swap;
                swap = bytes[ggakdd.aibjvo(26)];
                bytes[ggakdd.aibjvo(26)] = bytes[ggakdd.aibjvo(2)];
                bytes[ggakdd.aibjvo(2)] = swap;
                swap = bytes[ggakdd.aibjvo(13)];
                bytes[ggakdd.aibjvo(13)] = bytes[ggakdd.aibjvo(3)];
                bytes[ggakdd.aibjvo(3)] = swap;
                values[offset] = bytes[ggakdd.aibjvo(0)] & ggakdd.aibjvo(25);
                values[offset] += (bytes[ggakdd.aibjvo(1)] & ggakdd.aibjvo(25)) << ggakdd.aibjvo(4);
                values[offset] += (bytes[ggakdd.aibjvo(2)] & ggakdd.aibjvo(25)) << ggakdd.aibjvo(35);
                // Each byte is cast to long before the shift so that the shift runs on 64 bits; an
                // int shift could not put a byte into the upper half.
                values[offset] += ((long)bytes[ggakdd.aibjvo(3)] & ggakdd.aibjvo(25)) << ggakdd.aibjvo(84);
                values[offset] += ((long)bytes[ggakdd.aibjvo(13)] & ggakdd.aibjvo(25)) << ggakdd.aibjvo(36);
                values[offset] += ((long)bytes[ggakdd.aibjvo(26)] & ggakdd.aibjvo(25)) << ggakdd.aibjvo(96);
                values[offset] += ((long)bytes[ggakdd.aibjvo(32)] & ggakdd.aibjvo(25)) << ggakdd.aibjvo(101);
                values[offset] += (long)bytes[ggakdd.aibjvo(33)] << ggakdd.aibjvo(109);
                done += ggakdd.aibjvo(1);
                offset += ggakdd.aibjvo(1);
            }
        }

        public static void ReverseByteOrder(double[] values, int count)
        {
            ggaclj.ReverseByteOrder(values, ggakdd.aibjvo(0), count);
        }

        /// <summary>
        /// Reverses each of count doubles starting at offset. The doubles' raw bytes are copied
        /// into a temporary int array and each word is byte-reversed. The two words that make up
        /// each double are then exchanged, so every double is reversed as a whole before the bytes
        /// are copied back to the same place.
        /// </summary>
        public static void ReverseByteOrder(double[] values, int offset, int count)
        {
            int index = 0;
            // Sizes the word array so that it covers the byte length of count doubles.
            int[] words = new int[count * ggakdd.aibjvo(4) / ggakdd.aibjvo(13)];
            index = ggakdd.aibjvo(0);
            Buffer.BlockCopy(values, offset * ggakdd.aibjvo(4), words, ggakdd.aibjvo(0), words.Length * ggakdd.aibjvo(13));
            ggaclj.ReverseByteOrder(words, words.Length);
            // One pass for each double, so index advances by one pair of words per pass.
            while (count > ggakdd.aibjvo(0))
            {
                count -= ggakdd.aibjvo(1);
                int swap = words[index];
                words[index] = words[index + ggakdd.aibjvo(1)];
                words[index + ggakdd.aibjvo(1)] = swap;
                index += ggakdd.aibjvo(2);
            }
            // Copies back to the same byte position it read from, so only the given range of
            // values changes.
            Buffer.BlockCopy(words, ggakdd.aibjvo(0), values, offset * ggakdd.aibjvo(4), words.Length * ggakdd.aibjvo(13));
        }

        public static void Substitute(byte[] data, int count)
        {
            ggaclj.Substitute(data, ggakdd.aibjvo(0), count);
        }

        /// <summary>
        /// Replaces each byte in the range with its entry in akbtvo, in place. The first loop
        /// handles a fixed block of bytes per pass, and the second finishes the rest one byte at a
        /// time. Because its test is strict, a remainder exactly the size of a block goes through
        /// the single-byte loop.
        /// </summary>
        public static void Substitute(byte[] data, int offset, int count)
        {
            while (count > ggakdd.aibjvo(4))
            {
                data[offset] = ggaclj.akbtvo[(int)data[offset]];
                data[offset + ggakdd.aibjvo(1)] = ggaclj.akbtvo[(int)data[offset + ggakdd.aibjvo(1)]];
                data[offset + ggakdd.aibjvo(2)] = ggaclj.akbtvo[(int)data[offset + ggakdd.aibjvo(2)]];
                data[offset + ggakdd.aibjvo(3)] = ggaclj.akbtvo[(int)data[offset + ggakdd.aibjvo(3)]];
                data[offset + ggakdd.aibjvo(13)] = ggaclj.akbtvo[(int)data[offset + ggakdd.aibjvo(13)]];
                data[offset + ggakdd.aibjvo(26)] = ggaclj.akbtvo[(int)data[offset + ggakdd.aibjvo(26)]];
                data[offset + ggakdd.aibjvo(32)] = ggaclj.akbtvo[(int)data[offset + ggakdd.aibjvo(32)]];
                data[offset + ggakdd.aibjvo(33)] = ggaclj.akbtvo[(int)data[offset + ggakdd.aibjvo(33)]];
                offset += ggakdd.aibjvo(4);
                count -= ggakdd.aibjvo(4);
            }
            while (count > ggakdd.aibjvo(0))
            {
                count -= ggakdd.aibjvo(1);
                data[offset] = ggaclj.akbtvo[(int)data[offset]];
                offset += ggakdd.aibjvo(1);
            }
        }

        /// <summary>
        /// True returns akbtvo, the table that Substitute applies; false returns akbtvp. The array
        /// itself is returned, so writing into it changes what later calls see.
        /// </summary>
        public static byte[] GetSubstitutionTable(bool forward)
        {
            return (!forward) ? ggaclj.akbtvp : ggaclj.akbtvo;
        }

        /// <summary>
        /// Integer division drops any trailing bytes that do not fill a whole int, and a length
        /// shorter than one int gives an empty array. BlockCopy keeps the machine's byte order, so
        /// callers needing the other order pass the result to ReverseByteOrder.
        /// </summary>
        public static int[] ToInt32Array(byte[] source, int offset, int length)
        {
            int[] result = null;
            int num = length / ggakdd.aibjvo(13);
            result = new int[num];
            Buffer.BlockCopy(source, offset, result, ggakdd.aibjvo(0), num * ggakdd.aibjvo(13));
            return result;
        }

        /// <summary>
        /// Same as ToInt32Array but for longs: the byte count is truncated to whole elements.
        /// </summary>
        public static long[] ToInt64Array(byte[] source, int offset, int length)
        {
            long[] result = null;
            int num = length / ggakdd.aibjvo(4);
            result = new long[num];
            Buffer.BlockCopy(source, offset, result, ggakdd.aibjvo(0), num * ggakdd.aibjvo(4));
            return result;
        }

        /// <summary>
        /// offset and count are given in elements and scaled to bytes, while targetOffset is
        /// already a byte index; target must have room for the scaled count.
        /// </summary>
        public static void CopyToBytes(long[] values, int offset, int count, byte[] target, int targetOffset)
        {
            Buffer.BlockCopy(values, offset * ggakdd.aibjvo(4), target, targetOffset, count * ggakdd.aibjvo(4));
        }

        public static void CopyToBytes(int[] values, int offset, int count, byte[] target, int targetOffset)
        {
            Buffer.BlockCopy(values, offset * ggakdd.aibjvo(13), target, targetOffset, count * ggakdd.aibjvo(13));
        }

        /// <summary>
        /// Same as ToInt32Array but for shorts: an odd trailing byte is ignored.
        /// </summary>
        public static short[] ToInt16Array(byte[] source, int offset, int length)
        {
            short[] result = null;
            int num = length / ggakdd.aibjvo(2);
            result = new short[num];
            Buffer.BlockCopy(source, offset, result, ggakdd.aibjvo(0), num * ggakdd.aibjvo(2));
            return result;
        }

        public static void CopyToBytes(short[] values, int offset, int count, byte[] target, int targetOffset)
        {
            Buffer.BlockCopy(values, offset * ggakdd.aibjvo(2), target, targetOffset, count * ggakdd.aibjvo(2));
        }

        /// <summary>
        /// Casting through uint zero-extends each value, so a negative int keeps its bit pattern as
        /// an unsigned number; for example, -1 becomes 4294967295 rather than -1.
        /// </summary>
        private static long[] ToUnsignedInt64(int[] values)
        {
            long[] array = new long[values.Length];
            int num = ggakdd.aibjvo(0);
            while (num < values.Length)
            {
                array[num] = (long)(ulong)(uint)values[num];
                num += ggakdd.aibjvo(1);
            }
            return array;
        }

        /// <summary>
        /// Keeps only the low 32 bits of each value; in an unchecked context, 4294967296 becomes 0.
        /// </summary>
        private static uint[] ToUInt32(ulong[] values)
        {
            uint[] array = new uint[values.Length];
            int num = ggakdd.aibjvo(0);
            while (num < values.Length)
            {
                array[num] = (uint)values[num];
                num += ggakdd.aibjvo(1);
            }
            return array;
        }

        /// <summary>
        /// Truncates each long to its low 32 bits, so 4294967295 becomes -1 and larger values wrap.
        /// </summary>
        private static int[] ToInt32(long[] values)
        {
            int[] array = new int[values.Length];
            int num = ggakdd.aibjvo(0);
            while (num < values.Length)
            {
                array[num] = (int)values[num];
                num += ggakdd.aibjvo(1);
            }
            return array;
        }

        /// <summary>
        /// Callback that receives a ggaclj instance.
        /// </summary>
        public delegate void InstanceCallback(ggaclj instance);

        /// <summary>
        /// Callback that takes a byte buffer with an offset, an int array and three int arguments.
        /// </summary>
        public delegate void BlockTransform(byte[] data, int offset, int[] words, int first, int second, int third);
    }
}
