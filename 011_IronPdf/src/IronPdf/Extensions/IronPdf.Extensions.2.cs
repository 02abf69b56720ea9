/*
 * Converts between primitive numbers and raw bytes in a chosen byte order, and reads 32-bit
 * integers from binary readers and streams. EndianBitConverter is an abstract base whose To*
 * methods and CopyBytes overloads are filled in by two nested converters: DirectByteOrderConverter
 * copies bytes in the order they appear in the host's memory, and ReversedByteOrderConverter
 * mirrors them. The static LittleEndian and BigEndian properties pick one of the two shared
 * instances by comparing the requested order with BitConverter.IsLittleEndian. The GetBytes
 * helpers allocate a buffer and hand it to the matching CopyBytes overload. BinaryExtensions adds
 * stand-alone helpers that assemble an int from four read bytes and that emit a uint in a fixed
 * byte order.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal abstract partial class EndianBitConverter
    {
        /// <summary>
        /// Shared converter that mirrors byte order. LittleEndian hands it out on big-endian hosts,
        /// and BigEndian hands it out on little-endian hosts.
        /// </summary>
        private static readonly EndianBitConverter reversedInstance;
        public static readonly bool IsLittleEndian;
        /// <summary>
        /// Shared converter that keeps host byte order. It is returned by Native and by whichever
        /// of LittleEndian or BigEndian matches the host.
        /// </summary>
        private static readonly EndianBitConverter nativeInstance;
        /// <summary>
        /// Each To* method reads a value starting at startIndex in value. Each subclass decides
        /// whether the bytes keep their order or are mirrored.
        /// </summary>
        public abstract double ToDouble(byte[] value, int startIndex);
        public abstract float ToSingle(byte[] value, int startIndex);
        public abstract long ToInt64(byte[] value, int startIndex);
        public abstract int ToInt32(byte[] value, int startIndex);
        public abstract short ToInt16(byte[] value, int startIndex);
        /// <summary>
        /// Unsigned types are not CLS-compliant, so these members are marked to keep the compiler
        /// from warning on a CLS-compliant assembly.
        /// </summary>
        [CLSCompliant(false)]
        public abstract uint ToUInt32(byte[] value, int startIndex);
        [CLSCompliant(false)]
        public abstract ushort ToUInt16(byte[] value, int startIndex);
        [CLSCompliant(false)]
        public abstract ulong ToUInt64(byte[] value, int startIndex);
        /// <summary>
        /// Each CopyBytes overload writes the bytes of value into buffer starting at index. The
        /// GetBytes helpers depend on these overloads.
        /// </summary>
        public abstract void CopyBytes(byte[] buffer, int index, double value);
        public abstract void CopyBytes(byte[] buffer, int index, float value);
        public abstract void CopyBytes(byte[] buffer, int index, int value);
        public abstract void CopyBytes(byte[] buffer, int index, long value);
        public abstract void CopyBytes(byte[] buffer, int index, short value);
        [CLSCompliant(false)]
        public abstract void CopyBytes(byte[] buffer, int index, ushort value);
        [CLSCompliant(false)]
        public abstract void CopyBytes(byte[] buffer, int index, uint value);
        [CLSCompliant(false)]
        public abstract void CopyBytes(byte[] buffer, int index, ulong value);
        /// <summary>
        /// Allocates a fresh buffer and fills it from offset fvedlp.igfdbs(0) through CopyBytes, so
        /// the byte order is that of the converter instance the call is made on.
        /// </summary>
        public byte[] GetBytes(double value)
        {
            byte[] buffer = new byte[fvedlp.igfdbs(4)];
            CopyBytes(buffer, fvedlp.igfdbs(0), value);
            return buffer;
        }
        public byte[] GetBytes(float value)
        {
            // Sized with fvedlp.igfdbs(13), the count that ToSingle uses when reading.
            byte[] buffer = new byte[fvedlp.igfdbs(13)];
            CopyBytes(buffer, fvedlp.igfdbs(0), value);
            return buffer;
        }
        public byte[] GetBytes(int value)
        {
            byte[] buffer = new byte[fvedlp.igfdbs(13)];
            CopyBytes(buffer, fvedlp.igfdbs(0), value);
            return buffer;
        }
        public byte[] GetBytes(long value)
        {
            // Same length lookup as the double and ulong buffers, matching the loop count in
            // ToInt64.
            byte[] buffer = new byte[fvedlp.igfdbs(4)];
            CopyBytes(buffer, fvedlp.igfdbs(0), value);
            return buffer;
        }
        public byte[] GetBytes(short value)
        {
            // Sized with fvedlp.igfdbs(2), the count that ToInt16 and ToUInt16 read back.
            byte[] buffer = new byte[fvedlp.igfdbs(2)];
            CopyBytes(buffer, fvedlp.igfdbs(0), value);
            return buffer;
        }
        [CLSCompliant(false)]
        public byte[] GetBytes(ushort value)
        {
            byte[] buffer = new byte[fvedlp.igfdbs(2)];
            CopyBytes(buffer, fvedlp.igfdbs(0), value);
            return buffer;
        }
        [CLSCompliant(false)]
        public byte[] GetBytes(uint value)
        {
            byte[] buffer = new byte[fvedlp.igfdbs(13)];
            CopyBytes(buffer, fvedlp.igfdbs(0), value);
            return buffer;
        }
        [CLSCompliant(false)]
        public byte[] GetBytes(ulong value)
        {
            byte[] buffer = new byte[fvedlp.igfdbs(4)];
            CopyBytes(buffer, fvedlp.igfdbs(0), value);
            return buffer;
        }
        /// <summary>
        /// Chooses the converter that gives little-endian layout. On a big-endian host that is the
        /// mirroring instance. Otherwise host order already fits, so Native is returned.
        /// </summary>
        public static EndianBitConverter LittleEndian
        {
            get
            {
                if (!BitConverter.IsLittleEndian)
                {
                    return reversedInstance;
                }
                return Native;
            }
        }
        /// <summary>
        /// Mirror image of LittleEndian: host order fits on a big-endian host, and the mirroring
        /// instance is used everywhere else.
        /// </summary>
        public static EndianBitConverter BigEndian
        {
            get
            {
                if (!BitConverter.IsLittleEndian)
                {
                    return Native;
                }
                return reversedInstance;
            }
        }
        public static EndianBitConverter Native
        {
            get
            {
                return nativeInstance;
            }
        }
        /// <summary>
        /// Shared argument check. It throws ArgumentNullException for a null array and
        /// ArgumentException unless startIndex lies in 0..Length-bytesRequired. For example, with
        /// Length 10 and bytesRequired 4, indices 0 through 6 pass and 7 fails, because only three
        /// bytes would remain.
        /// </summary>
        internal void CheckByteArgument(byte[] value, int startIndex, int bytesRequired)
        {
            if (value == null)
            {
                throw new ArgumentNullException(fvedlo.igfdbp(633640));
            }
            // Comparing against value.Length - bytesRequired, instead of adding bytesRequired to
            // startIndex, keeps a large startIndex from overflowing past int.MaxValue.
            if (startIndex < fvedlp.igfdbs(0) || startIndex > value.Length - bytesRequired)
            {
                throw new ArgumentException(fvedlo.igfdbp(633651));
            }
        }
        /// <summary>
        /// Protected, so instances come only from subclasses such as the two nested converters.
        /// </summary>
        protected EndianBitConverter()
        {
        }
        private partial class DirectByteOrderConverter : EndianBitConverter
        {
            /// <summary>
            /// Keeps host byte order. It copies the source bytes one by one into the memory of a
            /// local double through a byte pointer, so the result matches BitConverter-style
            /// reinterpretation on this machine.
            /// </summary>
            public override unsafe double ToDouble(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(fvedlo.igfdbp(633659));
                }
                // Length check before the sign check: a negative startIndex makes value.Length -
                // startIndex larger, so it slips past this test and the next one catches it. Both
                // cases throw ArgumentException with the same message key.
                if (value.Length - startIndex < fvedlp.igfdbs(4))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633662));
                }
                if (startIndex < fvedlp.igfdbs(0))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633662));
                }
                double result;
                // Taking the address of the local lets the loop write its raw bytes directly. This
                // is why the method is unsafe and the project must allow unsafe code.
                byte* target = (byte*)&result;
                // Byte i of the source lands at offset i of result, so no reordering happens.
                for (int i = fvedlp.igfdbs(0); i < fvedlp.igfdbs(4); i += fvedlp.igfdbs(1))
                {
                    target[i] = value[startIndex + i];
                }
                return result;
            }
            public override unsafe ulong ToUInt64(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(fvedlo.igfdbp(633600));
                }
                if (value.Length - startIndex < fvedlp.igfdbs(4))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633611));
                }
                if (startIndex < fvedlp.igfdbs(0))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633611));
                }
                ulong result;
                byte* target = (byte*)&result;
                for (int i = fvedlp.igfdbs(0); i < fvedlp.igfdbs(4); i += fvedlp.igfdbs(1))
                {
                    target[i] = value[startIndex + i];
                }
                return result;
            }
            /// <summary>
            /// Signed twin of ToUInt64. The bits are identical and only the type of the local
            /// differs.
            /// </summary>
            public override unsafe long ToInt64(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(fvedlo.igfdbp(633613));
                }
                if (value.Length - startIndex < fvedlp.igfdbs(4))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633616));
                }
                if (startIndex < fvedlp.igfdbs(0))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633616));
                }
                long result;
                byte* target = (byte*)&result;
                for (int i = fvedlp.igfdbs(0); i < fvedlp.igfdbs(4); i += fvedlp.igfdbs(1))
                {
                    target[i] = value[startIndex + i];
                }
                return result;
            }
            /// <summary>
            /// Uses the fvedlp.igfdbs(13) count for both the length check and the copy loop, the
            /// same count that GetBytes(float) allocates.
            /// </summary>
            public override unsafe float ToSingle(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(fvedlo.igfdbp(633626));
                }
                if (value.Length - startIndex < fvedlp.igfdbs(13))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633629));
                }
                if (startIndex < fvedlp.igfdbs(0))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633629));
                }
                float result;
                byte* target = (byte*)&result;
                for (int i = fvedlp.igfdbs(0); i < fvedlp.igfdbs(13); i += fvedlp.igfdbs(1))
                {
                    target[i] = value[startIndex + i];
                }
                return result;
            }
            /// <summary>
            /// Same count as ToSingle, and the bytes are copied unchanged into an int.
            /// </summary>
            public override unsafe int ToInt32(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(fvedlo.igfdbp(633575));
                }
                if (value.Length - startIndex < fvedlp.igfdbs(13))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633578));
                }
                if (startIndex < fvedlp.igfdbs(0))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633578));
                }
                int result;
                byte* target = (byte*)&result;
                for (int i = fvedlp.igfdbs(0); i < fvedlp.igfdbs(13); i += fvedlp.igfdbs(1))
                {
                    target[i] = value[startIndex + i];
                }
                return result;
            }
            /// <summary>
            /// Unsigned twin of ToInt32. It differs only in the result type and the message keys.
            /// </summary>
            public override unsafe uint ToUInt32(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(fvedlo.igfdbp(633580));
                }
                if (value.Length - startIndex < fvedlp.igfdbs(13))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633591));
                }
                if (startIndex < fvedlp.igfdbs(0))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633591));
                }
                uint result;
                byte* target = (byte*)&result;
                for (int i = fvedlp.igfdbs(0); i < fvedlp.igfdbs(13); i += fvedlp.igfdbs(1))
                {
                    target[i] = value[startIndex + i];
                }
                return result;
            }
            /// <summary>
            /// Uses the fvedlp.igfdbs(2) count, the size GetBytes(short) allocates.
            /// </summary>
            public override unsafe short ToInt16(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(fvedlo.igfdbp(633593));
                }
                if (value.Length - startIndex < fvedlp.igfdbs(2))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633596));
                }
                if (startIndex < fvedlp.igfdbs(0))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633596));
                }
                short result;
                byte* target = (byte*)&result;
                for (int i = fvedlp.igfdbs(0); i < fvedlp.igfdbs(2); i += fvedlp.igfdbs(1))
                {
                    target[i] = value[startIndex + i];
                }
                return result;
            }
            /// <summary>
            /// Unsigned twin of ToInt16.
            /// </summary>
            public override unsafe ushort ToUInt16(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(fvedlo.igfdbp(633542));
                }
                if (value.Length - startIndex < fvedlp.igfdbs(2))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633545));
                }
                if (startIndex < fvedlp.igfdbs(0))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633545));
                }
                ushort result;
                byte* target = (byte*)&result;
                for (int i = fvedlp.igfdbs(0); i < fvedlp.igfdbs(2); i += fvedlp.igfdbs(1))
                {
                    target[i] = value[startIndex + i];
                }
                return result;
            }
            public DirectByteOrderConverter()
            {
            }
        }
        private partial class ReversedByteOrderConverter : EndianBitConverter
        {
            /// <summary>
            /// Reverses byte order. Source byte i is written to offset fvedlp.igfdbs(33) - i, so
            /// the first source byte goes to the highest offset written and the last goes to offset
            /// zero.
            /// </summary>
            public override unsafe double ToDouble(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(fvedlo.igfdbp(633555));
                }
                if (value.Length - startIndex < fvedlp.igfdbs(4))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633558));
                }
                if (startIndex < fvedlp.igfdbs(0))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633558));
                }
                double result;
                byte* target = (byte*)&result;
                for (int i = fvedlp.igfdbs(0); i < fvedlp.igfdbs(4); i += fvedlp.igfdbs(1))
                {
                    // The fixed top index must equal the loop count minus one. Otherwise bytes
                    // would be written outside result or would leave part of it unset.
                    target[fvedlp.igfdbs(33) - i] = value[startIndex + i];
                }
                return result;
            }
            public override unsafe ulong ToUInt64(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(fvedlo.igfdbp(633560));
                }
                if (value.Length - startIndex < fvedlp.igfdbs(4))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633507));
                }
                if (startIndex < fvedlp.igfdbs(0))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633507));
                }
                ulong result;
                byte* target = (byte*)&result;
                for (int i = fvedlp.igfdbs(0); i < fvedlp.igfdbs(4); i += fvedlp.igfdbs(1))
                {
                    target[fvedlp.igfdbs(33) - i] = value[startIndex + i];
                }
                return result;
            }
            /// <summary>
            /// Signed twin of the mirrored ToUInt64.
            /// </summary>
            public override unsafe long ToInt64(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(fvedlo.igfdbp(633509));
                }
                if (value.Length - startIndex < fvedlp.igfdbs(4))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633512));
                }
                if (startIndex < fvedlp.igfdbs(0))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633512));
                }
                long result;
                byte* target = (byte*)&result;
                for (int i = fvedlp.igfdbs(0); i < fvedlp.igfdbs(4); i += fvedlp.igfdbs(1))
                {
                    target[fvedlp.igfdbs(33) - i] = value[startIndex + i];
                }
                return result;
            }
            /// <summary>
            /// Mirrors using the top index fvedlp.igfdbs(3) paired with the fvedlp.igfdbs(13) loop
            /// count.
            /// </summary>
            public override unsafe float ToSingle(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(fvedlo.igfdbp(633522));
                }
                if (value.Length - startIndex < fvedlp.igfdbs(13))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633525));
                }
                if (startIndex < fvedlp.igfdbs(0))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633525));
                }
                float result;
                byte* target = (byte*)&result;
                for (int i = fvedlp.igfdbs(0); i < fvedlp.igfdbs(13); i += fvedlp.igfdbs(1))
                {
                    // A separate top index from the double and long readers, because the loop
                    // count differs.
                    target[fvedlp.igfdbs(3) - i] = value[startIndex + i];
                }
                return result;
            }
            /// <summary>
            /// Same mirrored copy as ToSingle, into an int.
            /// </summary>
            public override unsafe int ToInt32(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(fvedlo.igfdbp(633535));
                }
                if (value.Length - startIndex < fvedlp.igfdbs(13))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633474));
                }
                if (startIndex < fvedlp.igfdbs(0))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633474));
                }
                int result;
                byte* target = (byte*)&result;
                for (int i = fvedlp.igfdbs(0); i < fvedlp.igfdbs(13); i += fvedlp.igfdbs(1))
                {
                    target[fvedlp.igfdbs(3) - i] = value[startIndex + i];
                }
                return result;
            }
            /// <summary>
            /// Unsigned twin of the mirrored ToInt32.
            /// </summary>
            public override unsafe uint ToUInt32(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(fvedlo.igfdbp(633476));
                }
                if (value.Length - startIndex < fvedlp.igfdbs(13))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633487));
                }
                if (startIndex < fvedlp.igfdbs(0))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633487));
                }
                uint result;
                byte* target = (byte*)&result;
                for (int i = fvedlp.igfdbs(0); i < fvedlp.igfdbs(13); i += fvedlp.igfdbs(1))
                {
                    target[fvedlp.igfdbs(3) - i] = value[startIndex + i];
                }
                return result;
            }
            /// <summary>
            /// Mirrors with top index fvedlp.igfdbs(1) over the fvedlp.igfdbs(2) loop count, so the
            /// two bytes swap places.
            /// </summary>
            public override unsafe short ToInt16(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(fvedlo.igfdbp(633489));
                }
                if (value.Length - startIndex < fvedlp.igfdbs(2))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633492));
                }
                if (startIndex < fvedlp.igfdbs(0))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633492));
                }
                short result;
                byte* target = (byte*)&result;
                for (int i = fvedlp.igfdbs(0); i < fvedlp.igfdbs(2); i += fvedlp.igfdbs(1))
                {
                    target[fvedlp.igfdbs(1) - i] = value[startIndex + i];
                }
                return result;
            }
            /// <summary>
            /// Unsigned twin of the mirrored ToInt16.
            /// </summary>
            public override unsafe ushort ToUInt16(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(fvedlo.igfdbp(633502));
                }
                if (value.Length - startIndex < fvedlp.igfdbs(2))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633441));
                }
                if (startIndex < fvedlp.igfdbs(0))
                {
                    throw new ArgumentException(fvedlo.igfdbp(633441));
                }
                ushort result;
                byte* target = (byte*)&result;
                for (int i = fvedlp.igfdbs(0); i < fvedlp.igfdbs(2); i += fvedlp.igfdbs(1))
                {
                    target[fvedlp.igfdbs(1) - i] = value[startIndex + i];
                }
                return result;
            }
            public ReversedByteOrderConverter()
            {
            }
        }
    }
    /// <summary>
    /// Static helpers that read a 32-bit value from a BinaryReader or a Stream without going
    /// through EndianBitConverter, plus two uint-to-bytes helpers with a fixed output order.
    /// </summary>
    internal static class BinaryExtensions
    {
        /// <summary>
        /// Reads four bytes with the reader and combines them arithmetically. The result therefore
        /// depends only on the byte positions in the data and not on the host's byte order.
        /// </summary>
        public static int ReadInt32Value(this BinaryReader reader)
        {
            // BinaryReader.ReadBytes returns a shorter array when the stream ends early. In that
            // case the indexing below throws IndexOutOfRangeException and no EndOfStreamException
            // is raised.
            byte[] bytes = reader.ReadBytes(fvedlp.igfdbs(13));
            // bytes[fvedlp.igfdbs(0)] is added without a shift, so it is the lowest term. Each
            // later byte is shifted left by its own looked-up amount before the terms are summed.
            return bytes[fvedlp.igfdbs(0)] + (bytes[fvedlp.igfdbs(1)] << fvedlp.igfdbs(4)) + (bytes[fvedlp.igfdbs(2)] << fvedlp.igfdbs(35)) + (bytes[fvedlp.igfdbs(3)] << fvedlp.igfdbs(88));
        }
        internal static uint ReadUInt32Value(this BinaryReader reader)
        {
            // The cast reinterprets the bits of the int in the default unchecked context. For
            // example, -1 becomes 4294967295.
            return (uint)ReadInt32Value(reader);
        }
        /// <summary>
        /// Stream version of the reader overload. It fills a four-slot buffer through fveaaz.cyhhgt
        /// and combines the bytes in the same way.
        /// </summary>
        public static int ReadInt32Value(this Stream stream)
        {
            byte[] bytes = new byte[fvedlp.igfdbs(13)];
            // When fveaaz.cyhhgt reports false, this overload throws EndOfStreamException, so
            // callers can catch a short stream here.
            if (!fveaaz.cyhhgt(stream, bytes))
            {
                throw new EndOfStreamException();
            }
            // Same combination as the BinaryReader overload. Keep the two expressions identical so
            // both sources decode the same value.
            return bytes[fvedlp.igfdbs(0)] + (bytes[fvedlp.igfdbs(1)] << fvedlp.igfdbs(4)) + (bytes[fvedlp.igfdbs(2)] << fvedlp.igfdbs(35)) + (bytes[fvedlp.igfdbs(3)] << fvedlp.igfdbs(88));
        }
        internal static uint ReadUInt32Value(this Stream stream)
        {
            // Same bit reinterpretation as the reader overload. An int of -2 becomes 4294967294.
            return (uint)ReadInt32Value(stream);
        }
        /// <summary>
        /// BitConverter.GetBytes gives host order, so the array is reversed only on little-endian
        /// hosts. For example, 0x01020304 yields {01, 02, 03, 04} on any host.
        /// </summary>
        internal static byte[] ToBigEndianBytes(this uint value)
        {
            byte[] bytes = BitConverter.GetBytes(value);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            return bytes;
        }
        /// <summary>
        /// Reversed only on big-endian hosts, so 0x01020304 always yields {04, 03, 02, 01}.
        /// </summary>
        internal static byte[] ToLittleEndianBytes(this uint value)
        {
            byte[] bytes = BitConverter.GetBytes(value);
            if (!BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            return bytes;
        }
    }
}
