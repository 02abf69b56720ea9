/*
 * Converts between primitive numbers and byte arrays in a chosen byte order, whatever the
 * machine's own order is. There are two concrete converters. NativeConverter copies input bytes
 * straight into a value's memory, and SwappingConverter writes them in reverse order. The static
 * LittleEndian and BigEndian properties choose between two shared instances, created once in the
 * static constructor, by checking BitConverter.IsLittleEndian. The GetBytes methods allocate a
 * buffer and pass it to the abstract CopyBytes, so their output order depends on which converter
 * instance they are called on.
 */
using System;
namespace IronPdf.Extensions
{
    internal abstract partial class EndianBitConverter
    {
        /// <summary>
        /// Shared instance that reverses byte order. LittleEndian returns it on big-endian machines
        /// and BigEndian returns it on little-endian ones.
        /// </summary>
        private static readonly EndianBitConverter swapping;
        /// <summary>
        /// Copy of BitConverter.IsLittleEndian, taken once in the static constructor. The
        /// LittleEndian and BigEndian properties read BitConverter directly, not this field.
        /// </summary>
        public static readonly bool MachineIsLittleEndian;
        /// <summary>
        /// Shared instance that keeps the machine's byte order. It is exposed through Native and
        /// returned by whichever of LittleEndian or BigEndian matches the machine.
        /// </summary>
        private static readonly EndianBitConverter native;
        /// <summary>
        /// Each To* method reads one value starting at startIndex. Both concrete converters throw
        /// ArgumentNullException for a null array, and ArgumentException when startIndex is
        /// negative or too few bytes remain after it.
        /// </summary>
        public abstract double ToDouble(byte[] value, int startIndex);
        public abstract float ToSingle(byte[] value, int startIndex);
        public abstract long ToInt64(byte[] value, int startIndex);
        public abstract int ToInt32(byte[] value, int startIndex);
        public abstract short ToInt16(byte[] value, int startIndex);
        [CLSCompliant(false)]
        public abstract uint ToUInt32(byte[] value, int startIndex);

        [CLSCompliant(false)]
        public abstract ushort ToUInt16(byte[] value, int startIndex);

        [CLSCompliant(false)]
        public abstract ulong ToUInt64(byte[] value, int startIndex);

        /// <summary>
        /// Each CopyBytes overload writes value into buffer from index onward, in this converter's
        /// byte order. Every GetBytes method below depends on it to fill its buffer.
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
        /// Sizes the buffer with esyylg.vnctql(7), the same argument used by the long and ulong
        /// overloads and by the 64-bit readers' length checks. It then fills the buffer from offset
        /// esyylg.vnctql(0) through CopyBytes, so the byte order comes from the instance it is
        /// called on.
        /// </summary>
        public byte[] GetBytes(double value)
        {
            var buffer = new byte[esyylg.vnctql(7)];
            CopyBytes(buffer, esyylg.vnctql(0), value);
            return buffer;
        }

        /// <summary>
        /// Uses the same size argument, esyylg.vnctql(1), as the int and uint overloads and the
        /// 32-bit readers.
        /// </summary>
        public byte[] GetBytes(float value)
        {
            var buffer = new byte[esyylg.vnctql(1)];
            CopyBytes(buffer, esyylg.vnctql(0), value);
            return buffer;
        }

        public byte[] GetBytes(int value)
        {
            var buffer = new byte[esyylg.vnctql(1)];
            CopyBytes(buffer, esyylg.vnctql(0), value);
            return buffer;
        }

        public byte[] GetBytes(long value)
        {
            var buffer = new byte[esyylg.vnctql(7)];
            CopyBytes(buffer, esyylg.vnctql(0), value);
            return buffer;
        }

        /// <summary>
        /// Uses the same size argument, esyylg.vnctql(4), as the ushort overload and the 16-bit
        /// readers.
        /// </summary>
        public byte[] GetBytes(short value)
        {
            var buffer = new byte[esyylg.vnctql(4)];
            CopyBytes(buffer, esyylg.vnctql(0), value);
            return buffer;
        }

        [CLSCompliant(false)]
        public byte[] GetBytes(ushort value)
        {
            var buffer = new byte[esyylg.vnctql(4)];
            CopyBytes(buffer, esyylg.vnctql(0), value);
            return buffer;
        }

        [CLSCompliant(false)]
        public byte[] GetBytes(uint value)
        {
            var buffer = new byte[esyylg.vnctql(1)];
            CopyBytes(buffer, esyylg.vnctql(0), value);
            return buffer;
        }

        [CLSCompliant(false)]
        public byte[] GetBytes(ulong value)
        {
            var buffer = new byte[esyylg.vnctql(7)];
            CopyBytes(buffer, esyylg.vnctql(0), value);
            return buffer;
        }

        /// <summary>
        /// On a big-endian machine, reversing the native order gives little-endian bytes, so the
        /// swapping converter is returned. Otherwise the native one is. For example, on a
        /// little-endian x86 machine LittleEndian and Native return the same instance.
        /// </summary>
        public static EndianBitConverter LittleEndian
        {
            get
            {
                if (!BitConverter.IsLittleEndian)
                {
                    return swapping;
                }
                return Native;
            }
        }

        /// <summary>
        /// Mirror of LittleEndian. It returns the native converter only when the machine is
        /// big-endian, and the swapping one otherwise.
        /// </summary>
        public static EndianBitConverter BigEndian
        {
            get
            {
                if (!BitConverter.IsLittleEndian)
                {
                    return Native;
                }
                return swapping;
            }
        }

        /// <summary>
        /// Returns the instance created in the static constructor, so a reference comparison with
        /// LittleEndian or BigEndian shows which order the machine uses.
        /// </summary>
        public static EndianBitConverter Native
        {
            get
            {
                return native;
            }
        }

        /// <summary>
        /// Validates a read of bytesRequired bytes at startIndex. A null array throws
        /// ArgumentNullException, and startIndex must lie between esyylg.vnctql(0) and value.Length
        /// - bytesRequired inclusive. For example, with a 10-byte array and bytesRequired of 4, a
        /// startIndex of 6 passes, while 7 throws ArgumentException because only 3 bytes would
        /// remain.
        /// </summary>
        internal void CheckByteArgument(byte[] value, int startIndex, int bytesRequired)
        {
            if (value == null)
            {
                throw new ArgumentNullException(esyylf.vnctqi(635368));
            }
            if (startIndex < esyylg.vnctql(0) || startIndex > value.Length - bytesRequired)
            {
                throw new ArgumentException(esyylf.vnctqi(635285));
            }
        }

        /// <summary>
        /// Runs once before the type is first used, so both shared converters and
        /// MachineIsLittleEndian are set before any static property can return them.
        /// </summary>
        static EndianBitConverter()
        {
            swapping = new SwappingConverter();
            native = new NativeConverter();
            MachineIsLittleEndian = BitConverter.IsLittleEndian;
        }

        /// <summary>
        /// Protected, so only derived types can create instances. Other callers obtain converters
        /// through the static properties.
        /// </summary>
        protected EndianBitConverter()
        {
        }

        private partial class NativeConverter : EndianBitConverter
        {
            /// <summary>
            /// NativeConverter stores input bytes at the same offsets in the result's memory, so
            /// the value is read in the machine's own byte order. The remaining-length check runs
            /// before the sign check. A negative startIndex makes value.Length - startIndex larger,
            /// so it passes the first check and is caught by the second. Both failures pass the
            /// same message argument.
            /// </summary>
            public override unsafe double ToDouble(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(esyylf.vnctqi(635293));
                }
                if (value.Length - startIndex < esyylg.vnctql(7))
                {
                    throw new ArgumentException(esyylf.vnctqi(635290));
                }
                if (startIndex < esyylg.vnctql(0))
                {
                    throw new ArgumentException(esyylf.vnctqi(635290));
                }
                double result;
                // Takes a byte pointer to the local result so each input byte can be stored at a
                // chosen offset. The method's unsafe modifier is what allows the pointer.
                byte* bytes = (byte*)&result;
                // The loop bound is the same esyylg.vnctql(7) used in the length check above, so
                // every read from value stays inside the range that was checked.
                for (int i = esyylg.vnctql(0); i < esyylg.vnctql(7); i += esyylg.vnctql(2))
                {
                    bytes[i] = value[startIndex + i];
                }
                return result;
            }

            public override unsafe ulong ToUInt64(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(esyylf.vnctqi(635264));
                }
                if (value.Length - startIndex < esyylg.vnctql(7))
                {
                    throw new ArgumentException(esyylf.vnctqi(635277));
                }
                if (startIndex < esyylg.vnctql(0))
                {
                    throw new ArgumentException(esyylf.vnctqi(635277));
                }
                ulong result;
                byte* bytes = (byte*)&result;
                for (int i = esyylg.vnctql(0); i < esyylg.vnctql(7); i += esyylg.vnctql(2))
                {
                    bytes[i] = value[startIndex + i];
                }
                return result;
            }

            /// <summary>
            /// Same as ToUInt64, except the result is interpreted as signed.
            /// </summary>
            public override unsafe long ToInt64(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(esyylf.vnctqi(635275));
                }
                if (value.Length - startIndex < esyylg.vnctql(7))
                {
                    throw new ArgumentException(esyylf.vnctqi(635312));
                }
                if (startIndex < esyylg.vnctql(0))
                {
                    throw new ArgumentException(esyylf.vnctqi(635312));
                }
                long result;
                byte* bytes = (byte*)&result;
                for (int i = esyylg.vnctql(0); i < esyylg.vnctql(7); i += esyylg.vnctql(2))
                {
                    bytes[i] = value[startIndex + i];
                }
                return result;
            }

            /// <summary>
            /// Same pattern as the 64-bit readers, but both the length check and the loop use
            /// esyylg.vnctql(1), the bound shared by the int and uint readers.
            /// </summary>
            public override unsafe float ToSingle(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(esyylf.vnctqi(635326));
                }
                if (value.Length - startIndex < esyylg.vnctql(1))
                {
                    throw new ArgumentException(esyylf.vnctqi(635323));
                }
                if (startIndex < esyylg.vnctql(0))
                {
                    throw new ArgumentException(esyylf.vnctqi(635323));
                }
                float result;
                byte* bytes = (byte*)&result;
                for (int i = esyylg.vnctql(0); i < esyylg.vnctql(1); i += esyylg.vnctql(2))
                {
                    bytes[i] = value[startIndex + i];
                }
                return result;
            }

            /// <summary>
            /// Same checks and copy as ToSingle, read back as a signed 32-bit integer.
            /// </summary>
            public override unsafe int ToInt32(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(esyylf.vnctqi(635297));
                }
                if (value.Length - startIndex < esyylg.vnctql(1))
                {
                    throw new ArgumentException(esyylf.vnctqi(635310));
                }
                if (startIndex < esyylg.vnctql(0))
                {
                    throw new ArgumentException(esyylf.vnctqi(635310));
                }
                int result;
                byte* bytes = (byte*)&result;
                for (int i = esyylg.vnctql(0); i < esyylg.vnctql(1); i += esyylg.vnctql(2))
                {
                    bytes[i] = value[startIndex + i];
                }
                return result;
            }

            /// <summary>
            /// Same as ToInt32 except the result is unsigned.
            /// </summary>
            public override unsafe uint ToUInt32(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(esyylf.vnctqi(635220));
                }
                if (value.Length - startIndex < esyylg.vnctql(1))
                {
                    throw new ArgumentException(esyylf.vnctqi(635217));
                }
                if (startIndex < esyylg.vnctql(0))
                {
                    throw new ArgumentException(esyylf.vnctqi(635217));
                }
                uint result;
                byte* bytes = (byte*)&result;
                for (int i = esyylg.vnctql(0); i < esyylg.vnctql(1); i += esyylg.vnctql(2))
                {
                    bytes[i] = value[startIndex + i];
                }
                return result;
            }

            /// <summary>
            /// Both the length check and the loop are bounded by esyylg.vnctql(4), as in ToUInt16.
            /// </summary>
            public override unsafe short ToInt16(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(esyylf.vnctqi(635231));
                }
                if (value.Length - startIndex < esyylg.vnctql(4))
                {
                    throw new ArgumentException(esyylf.vnctqi(635204));
                }
                if (startIndex < esyylg.vnctql(0))
                {
                    throw new ArgumentException(esyylf.vnctqi(635204));
                }
                short result;
                byte* bytes = (byte*)&result;
                for (int i = esyylg.vnctql(0); i < esyylg.vnctql(4); i += esyylg.vnctql(2))
                {
                    bytes[i] = value[startIndex + i];
                }
                return result;
            }

            /// <summary>
            /// Same checks and copy as ToInt16, read back as unsigned.
            /// </summary>
            public override unsafe ushort ToUInt16(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(esyylf.vnctqi(635202));
                }
                if (value.Length - startIndex < esyylg.vnctql(4))
                {
                    throw new ArgumentException(esyylf.vnctqi(635215));
                }
                if (startIndex < esyylg.vnctql(0))
                {
                    throw new ArgumentException(esyylf.vnctqi(635215));
                }
                ushort result;
                byte* bytes = (byte*)&result;
                for (int i = esyylg.vnctql(0); i < esyylg.vnctql(4); i += esyylg.vnctql(2))
                {
                    bytes[i] = value[startIndex + i];
                }
                return result;
            }
        }

        private partial class SwappingConverter : EndianBitConverter
        {
            /// <summary>
            /// SwappingConverter runs the same argument checks as NativeConverter but writes input
            /// bytes in reverse order. The result is therefore the byte-swapped counterpart of what
            /// NativeConverter returns for the same array and index.
            /// </summary>
            public override unsafe double ToDouble(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(esyylf.vnctqi(635253));
                }
                if (value.Length - startIndex < esyylg.vnctql(7))
                {
                    throw new ArgumentException(esyylf.vnctqi(635250));
                }
                if (startIndex < esyylg.vnctql(0))
                {
                    throw new ArgumentException(esyylf.vnctqi(635250));
                }
                double result;
                byte* bytes = (byte*)&result;
                for (int i = esyylg.vnctql(0); i < esyylg.vnctql(7); i += esyylg.vnctql(2))
                {
                    // The offset esyylg.vnctql(34) - i falls as i rises. Later input bytes
                    // therefore fill earlier bytes of result, which reverses the order.
                    bytes[esyylg.vnctql(34) - i] = value[startIndex + i];
                }
                return result;
            }

            public override unsafe ulong ToUInt64(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(esyylf.vnctqi(635256));
                }
                if (value.Length - startIndex < esyylg.vnctql(7))
                {
                    throw new ArgumentException(esyylf.vnctqi(635237));
                }
                if (startIndex < esyylg.vnctql(0))
                {
                    throw new ArgumentException(esyylf.vnctqi(635237));
                }
                ulong result;
                byte* bytes = (byte*)&result;
                for (int i = esyylg.vnctql(0); i < esyylg.vnctql(7); i += esyylg.vnctql(2))
                {
                    bytes[esyylg.vnctql(34) - i] = value[startIndex + i];
                }
                return result;
            }

            /// <summary>
            /// Same reversed copy as ToUInt64, read back as signed.
            /// </summary>
            public override unsafe long ToInt64(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(esyylf.vnctqi(635235));
                }
                if (value.Length - startIndex < esyylg.vnctql(7))
                {
                    throw new ArgumentException(esyylf.vnctqi(635240));
                }
                if (startIndex < esyylg.vnctql(0))
                {
                    throw new ArgumentException(esyylf.vnctqi(635240));
                }
                long result;
                byte* bytes = (byte*)&result;
                for (int i = esyylg.vnctql(0); i < esyylg.vnctql(7); i += esyylg.vnctql(2))
                {
                    bytes[esyylg.vnctql(34) - i] = value[startIndex + i];
                }
                return result;
            }

            /// <summary>
            /// Reverses bytes like the 64-bit readers, but the loop bound is esyylg.vnctql(1) and
            /// the base offset is esyylg.vnctql(5). The int and uint readers use the same pair.
            /// </summary>
            public override unsafe float ToSingle(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(esyylf.vnctqi(635158));
                }
                if (value.Length - startIndex < esyylg.vnctql(1))
                {
                    throw new ArgumentException(esyylf.vnctqi(635155));
                }
                if (startIndex < esyylg.vnctql(0))
                {
                    throw new ArgumentException(esyylf.vnctqi(635155));
                }
                float result;
                byte* bytes = (byte*)&result;
                for (int i = esyylg.vnctql(0); i < esyylg.vnctql(1); i += esyylg.vnctql(2))
                {
                    bytes[esyylg.vnctql(5) - i] = value[startIndex + i];
                }
                return result;
            }

            /// <summary>
            /// Same reversed copy as ToSingle, read back as a signed 32-bit integer.
            /// </summary>
            public override unsafe int ToInt32(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(esyylf.vnctqi(635161));
                }
                if (value.Length - startIndex < esyylg.vnctql(1))
                {
                    throw new ArgumentException(esyylf.vnctqi(635142));
                }
                if (startIndex < esyylg.vnctql(0))
                {
                    throw new ArgumentException(esyylf.vnctqi(635142));
                }
                int result;
                byte* bytes = (byte*)&result;
                for (int i = esyylg.vnctql(0); i < esyylg.vnctql(1); i += esyylg.vnctql(2))
                {
                    bytes[esyylg.vnctql(5) - i] = value[startIndex + i];
                }
                return result;
            }

            /// <summary>
            /// Same as ToInt32 here, but the result is unsigned.
            /// </summary>
            public override unsafe uint ToUInt32(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(esyylf.vnctqi(635148));
                }
                if (value.Length - startIndex < esyylg.vnctql(1))
                {
                    throw new ArgumentException(esyylf.vnctqi(635145));
                }
                if (startIndex < esyylg.vnctql(0))
                {
                    throw new ArgumentException(esyylf.vnctqi(635145));
                }
                uint result;
                byte* bytes = (byte*)&result;
                for (int i = esyylg.vnctql(0); i < esyylg.vnctql(1); i += esyylg.vnctql(2))
                {
                    bytes[esyylg.vnctql(5) - i] = value[startIndex + i];
                }
                return result;
            }

            /// <summary>
            /// Reverses with base offset esyylg.vnctql(2) and loop bound esyylg.vnctql(4), as in
            /// ToUInt16.
            /// </summary>
            public override unsafe short ToInt16(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(esyylf.vnctqi(635191));
                }
                if (value.Length - startIndex < esyylg.vnctql(4))
                {
                    throw new ArgumentException(esyylf.vnctqi(635196));
                }
                if (startIndex < esyylg.vnctql(0))
                {
                    throw new ArgumentException(esyylf.vnctqi(635196));
                }
                short result;
                byte* bytes = (byte*)&result;
                for (int i = esyylg.vnctql(0); i < esyylg.vnctql(4); i += esyylg.vnctql(2))
                {
                    bytes[esyylg.vnctql(2) - i] = value[startIndex + i];
                }
                return result;
            }

            /// <summary>
            /// Same reversed copy as ToInt16, read back as unsigned.
            /// </summary>
            public override unsafe ushort ToUInt16(byte[] value, int startIndex)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(esyylf.vnctqi(635194));
                }
                if (value.Length - startIndex < esyylg.vnctql(4))
                {
                    throw new ArgumentException(esyylf.vnctqi(635175));
                }
                if (startIndex < esyylg.vnctql(0))
                {
                    throw new ArgumentException(esyylf.vnctqi(635175));
                }
                ushort result;
                byte* bytes = (byte*)&result;
                for (int i = esyylg.vnctql(0); i < esyylg.vnctql(4); i += esyylg.vnctql(2))
                {
                    bytes[esyylg.vnctql(2) - i] = value[startIndex + i];
                }
                return result;
            }
        }
    }
}
