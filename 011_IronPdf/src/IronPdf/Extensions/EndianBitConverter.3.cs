/*
 * Reads and writes primitive numbers from byte arrays, either in the machine's own byte order or
 * in reversed order, behind one abstract converter type. The static LittleEndian and BigEndian
 * properties choose between the nativeOrder and swappedOrder instances by testing
 * BitConverter.IsLittleEndian, so a caller asks for a byte order and gets whichever instance
 * matches it on the running machine. NativeOrderConverter copies bytes straight into the target
 * value's memory in array order, while SwappedOrderConverter writes them at mirrored positions so
 * the sequence is reversed. GetBytes allocates a buffer and passes it to the abstract CopyBytes
 * overloads, so the instance it is called on decides its byte order.
 */
using System;

namespace IronPdf.Extensions {
    internal abstract partial class EndianBitConverter {
        /// <summary>
        /// Shared instance returned by LittleEndian on big-endian machines and by BigEndian on
        /// little-endian machines, so every caller of those properties on such a machine gets this
        /// same object.
        /// </summary>
        private static readonly EndianBitConverter swappedOrder;
        public static readonly bool IsLittleEndian;
        /// <summary>
        /// Shared instance that Native returns directly and that LittleEndian or BigEndian return
        /// when the requested order matches the machine's order.
        /// </summary>
        private static readonly EndianBitConverter nativeOrder;

        /// <summary>
        /// Each read overload turns the bytes starting at startIndex into a value; whether those
        /// bytes are taken as-is or reversed depends on the concrete subclass.
        /// </summary>
        public abstract double ToDouble(byte[] value, int startIndex);
        public abstract float ToSingle(byte[] value, int startIndex);
        public abstract long ToInt64(byte[] value, int startIndex);
        public abstract int ToInt32(byte[] value, int startIndex);
        public abstract short ToInt16(byte[] value, int startIndex);

        /// <summary>
        /// Unsigned types are not CLS-compliant, so every overload that takes or returns uint,
        /// ushort or ulong carries this attribute to keep the public surface usable from CLS-only
        /// languages.
        /// </summary>
        [System.CLSCompliantAttribute(false)]
        public abstract uint ToUInt32(byte[] value, int startIndex);

        [System.CLSCompliantAttribute(false)]
        public abstract ushort ToUInt16(byte[] value, int startIndex);

        [System.CLSCompliantAttribute(false)]
        public abstract ulong ToUInt64(byte[] value, int startIndex);

        /// <summary>
        /// Each write overload stores a value's bytes into buffer at startIndex; GetBytes relies on
        /// these overloads, so they set the byte order for both paths.
        /// </summary>
        public abstract void CopyBytes(byte[] buffer, int startIndex, double value);
        public abstract void CopyBytes(byte[] buffer, int startIndex, float value);
        public abstract void CopyBytes(byte[] buffer, int startIndex, int value);
        public abstract void CopyBytes(byte[] buffer, int startIndex, long value);
        public abstract void CopyBytes(byte[] buffer, int startIndex, short value);

        [System.CLSCompliantAttribute(false)]
        public abstract void CopyBytes(byte[] buffer, int startIndex, ushort value);

        [System.CLSCompliantAttribute(false)]
        public abstract void CopyBytes(byte[] buffer, int startIndex, uint value);

        [System.CLSCompliantAttribute(false)]
        public abstract void CopyBytes(byte[] buffer, int startIndex, ulong value);

        /// <summary>
        /// Allocates a fresh array sized by the oqlkwl.mkhgyn call and lets the matching CopyBytes
        /// overload fill it from its start, so the returned bytes follow this instance's byte order
        /// and the caller owns the new array.
        /// </summary>
        public byte[] GetBytes(double value) {
            byte[] bytes = new byte[oqlkwl.mkhgyn(4)];
            CopyBytes(bytes, oqlkwl.mkhgyn(0), value);
            return bytes;
        }

        /// <summary>
        /// Same pattern as the double overload; the buffer size argument is shared with
        /// GetBytes(int), GetBytes(uint), and the float, int and uint reads below.
        /// </summary>
        public byte[] GetBytes(float value) {
            byte[] bytes = new byte[oqlkwl.mkhgyn(13)];
            CopyBytes(bytes, oqlkwl.mkhgyn(0), value);
            return bytes;
        }

        public byte[] GetBytes(int value) {
            byte[] bytes = new byte[oqlkwl.mkhgyn(13)];
            CopyBytes(bytes, oqlkwl.mkhgyn(0), value);
            return bytes;
        }

        /// <summary>
        /// Uses the same size argument as GetBytes(double) and the 64-bit reads, so the buffer
        /// matches the number of bytes those reads consume.
        /// </summary>
        public byte[] GetBytes(long value) {
            byte[] bytes = new byte[oqlkwl.mkhgyn(4)];
            CopyBytes(bytes, oqlkwl.mkhgyn(0), value);
            return bytes;
        }

        /// <summary>
        /// The size argument here matches the one the 16-bit reads use for their length check and
        /// loop bound.
        /// </summary>
        public byte[] GetBytes(short value) {
            byte[] bytes = new byte[oqlkwl.mkhgyn(2)];
            CopyBytes(bytes, oqlkwl.mkhgyn(0), value);
            return bytes;
        }

        [System.CLSCompliantAttribute(false)]
        public byte[] GetBytes(ushort value) {
            byte[] bytes = new byte[oqlkwl.mkhgyn(2)];
            CopyBytes(bytes, oqlkwl.mkhgyn(0), value);
            return bytes;
        }

        [System.CLSCompliantAttribute(false)]
        public byte[] GetBytes(uint value) {
            byte[] bytes = new byte[oqlkwl.mkhgyn(13)];
            CopyBytes(bytes, oqlkwl.mkhgyn(0), value);
            return bytes;
        }

        [System.CLSCompliantAttribute(false)]
        public byte[] GetBytes(ulong value) {
            byte[] bytes = new byte[oqlkwl.mkhgyn(4)];
            CopyBytes(bytes, oqlkwl.mkhgyn(0), value);
            return bytes;
        }

        /// <summary>
        /// Returns the native instance when the machine is already little-endian and the swapped
        /// instance otherwise; for example, on a typical x86 machine BitConverter.IsLittleEndian is
        /// true, so this yields Native.
        /// </summary>
        public static EndianBitConverter LittleEndian {
            get {
                if (!BitConverter.IsLittleEndian) {
                    return swappedOrder;
                }

                return Native;
            }
        }

        /// <summary>
        /// Mirror of LittleEndian: on a little-endian machine this yields swappedOrder, so reads
        /// reverse the array bytes before placing them in memory.
        /// </summary>
        public static EndianBitConverter BigEndian {
            get {
                if (!BitConverter.IsLittleEndian) {
                    return Native;
                }

                return swappedOrder;
            }
        }

        /// <summary>
        /// Gives the instance whose reads and writes keep the machine's own byte layout, with no
        /// reordering.
        /// </summary>
        public static EndianBitConverter Native {
            get {
                return nativeOrder;
            }
        }

        /// <summary>
        /// Shared argument check for a caller that needs bytesRequired bytes from data starting at
        /// startIndex; it returns normally when the range fits and throws otherwise.
        /// </summary>
        internal void CheckByteArgument(byte[] data, int startIndex, int bytesRequired) {
            if (data == null) {
                throw new ArgumentNullException(oqlkwk.mkhgyn(418078));
            }

            // The upper bound makes sure the whole range fits: with data.Length 10 and
            // bytesRequired 4, startIndex 6 is accepted (bytes 6 to 9) and startIndex 7 is
            // rejected because 7 > 10 - 4.
            if (startIndex < oqlkwl.mkhgyn(0) || startIndex > data.Length - bytesRequired) {
                throw new ArgumentException(oqlkwk.mkhgyn(418069));
            }
        }

        private partial class NativeOrderConverter : EndianBitConverter {
            /// <summary>
            /// Rebuilds a double from consecutive array bytes by writing them one at a time into
            /// the local's memory through a byte pointer, in array order, so the result has the
            /// machine's native layout.
            /// </summary>
            public override unsafe double ToDouble(byte[] value, int startIndex) {
                if (value == null) {
                    throw new ArgumentNullException(oqlkwk.mkhgyn(418061));
                }

                // Bytes left from startIndex to the end of the array; the size check below uses
                // it, and the loop reads exactly that many bytes at most.
                int remaining = value.Length - startIndex;
                // The size test runs before the lower-bound test; a startIndex below the bound
                // makes remaining larger than the array length, so only the following branch can
                // reject that case.
                if (remaining < oqlkwl.mkhgyn(4)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418056));
                }
                else if (startIndex < oqlkwl.mkhgyn(0)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418056));
                }

                double retVal;
                // Taking the address of a local is allowed without fixed because a local lives on
                // the stack and cannot be moved by the garbage collector.
                var pointer = (byte*)(&retVal);
                // The loop bound uses the same oqlkwl.mkhgyn argument as the length check above,
                // so every value[startIndex + i] read stays inside the range that was just
                // validated.
                for (int i = oqlkwl.mkhgyn(0); i < oqlkwl.mkhgyn(4); i += oqlkwl.mkhgyn(1)) {
                    pointer[i] = value[startIndex + i];
                }

                return retVal;
            }

            public override unsafe ulong ToUInt64(byte[] value, int startIndex) {
                if (value == null) {
                    throw new ArgumentNullException(oqlkwk.mkhgyn(418054));
                }

                int remaining = value.Length - startIndex;
                if (remaining < oqlkwl.mkhgyn(4)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418173));
                }
                else if (startIndex < oqlkwl.mkhgyn(0)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418173));
                }

                ulong retVal;
                var pointer = (byte*)(&retVal);
                for (int i = oqlkwl.mkhgyn(0); i < oqlkwl.mkhgyn(4); i += oqlkwl.mkhgyn(1)) {
                    pointer[i] = value[startIndex + i];
                }

                return retVal;
            }

            /// <summary>
            /// Same copy as ToUInt64, so the same array bytes read through both methods give the
            /// same bit pattern, signed or unsigned.
            /// </summary>
            public override unsafe long ToInt64(byte[] value, int startIndex) {
                if (value == null) {
                    throw new ArgumentNullException(oqlkwk.mkhgyn(418171));
                }

                int remaining = value.Length - startIndex;
                if (remaining < oqlkwl.mkhgyn(4)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418166));
                }
                else if (startIndex < oqlkwl.mkhgyn(0)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418166));
                }

                long retVal;
                var pointer = (byte*)(&retVal);
                for (int i = oqlkwl.mkhgyn(0); i < oqlkwl.mkhgyn(4); i += oqlkwl.mkhgyn(1)) {
                    pointer[i] = value[startIndex + i];
                }

                return retVal;
            }

            public override unsafe float ToSingle(byte[] value, int startIndex) {
                if (value == null) {
                    throw new ArgumentNullException(oqlkwk.mkhgyn(418156));
                }

                int remaining = value.Length - startIndex;
                if (remaining < oqlkwl.mkhgyn(13)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418155));
                }
                else if (startIndex < oqlkwl.mkhgyn(0)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418155));
                }

                float retVal;
                var pointer = (byte*)(&retVal);
                for (int i = oqlkwl.mkhgyn(0);
                     i < oqlkwl.mkhgyn(13);
                     i += oqlkwl.mkhgyn(1)) {
                    pointer[i] = value[startIndex + i];
                }

                return retVal;
            }

            /// <summary>
            /// Same native copy as ToSingle, into an int.
            /// </summary>
            public override unsafe int ToInt32(byte[] value, int startIndex) {
                if (value == null) {
                    throw new ArgumentNullException(oqlkwk.mkhgyn(418145));
                }

                int remaining = value.Length - startIndex;
                if (remaining < oqlkwl.mkhgyn(13)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418140));
                }
                else if (startIndex < oqlkwl.mkhgyn(0)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418140));
                }

                int retVal;
                var pointer = (byte*)(&retVal);
                for (int i = oqlkwl.mkhgyn(0);
                     i < oqlkwl.mkhgyn(13);
                     i += oqlkwl.mkhgyn(1)) {
                    pointer[i] = value[startIndex + i];
                }

                return retVal;
            }

            /// <summary>
            /// Same native copy as ToInt32, with the bits taken as unsigned.
            /// </summary>
            public override unsafe uint ToUInt32(byte[] value, int startIndex) {
                if (value == null) {
                    throw new ArgumentNullException(oqlkwk.mkhgyn(418138));
                }

                int remaining = value.Length - startIndex;
                if (remaining < oqlkwl.mkhgyn(13)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418129));
                }
                else if (startIndex < oqlkwl.mkhgyn(0)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418129));
                }

                uint retVal;
                var pointer = (byte*)(&retVal);
                for (int i = oqlkwl.mkhgyn(0);
                     i < oqlkwl.mkhgyn(13);
                     i += oqlkwl.mkhgyn(1)) {
                    pointer[i] = value[startIndex + i];
                }

                return retVal;
            }

            /// <summary>
            /// Reads the two-byte types; the length check and loop share the same size argument as
            /// GetBytes(short) and GetBytes(ushort).
            /// </summary>
            public override unsafe short ToInt16(byte[] value, int startIndex) {
                if (value == null) {
                    throw new ArgumentNullException(oqlkwk.mkhgyn(418127));
                }

                int remaining = value.Length - startIndex;
                if (remaining < oqlkwl.mkhgyn(2)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418122));
                }
                else if (startIndex < oqlkwl.mkhgyn(0)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418122));
                }

                short retVal;
                var pointer = (byte*)(&retVal);
                for (int i = oqlkwl.mkhgyn(0);
                     i < oqlkwl.mkhgyn(2);
                     i += oqlkwl.mkhgyn(1)) {
                    pointer[i] = value[startIndex + i];
                }

                return retVal;
            }

            /// <summary>
            /// Same native copy as ToInt16, with the bits taken as unsigned.
            /// </summary>
            public override unsafe ushort ToUInt16(byte[] value, int startIndex) {
                if (value == null) {
                    throw new ArgumentNullException(oqlkwk.mkhgyn(418112));
                }

                int remaining = value.Length - startIndex;
                if (remaining < oqlkwl.mkhgyn(2)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418239));
                }
                else if (startIndex < oqlkwl.mkhgyn(0)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418239));
                }

                ushort retVal;
                var pointer = (byte*)(&retVal);
                for (int i = oqlkwl.mkhgyn(0);
                     i < oqlkwl.mkhgyn(2);
                     i += oqlkwl.mkhgyn(1)) {
                    pointer[i] = value[startIndex + i];
                }

                return retVal;
            }
        }

        private partial class SwappedOrderConverter : EndianBitConverter {
            /// <summary>
            /// Rebuilds a double with its byte order reversed: each array byte goes to a mirrored
            /// position in the local's memory, so the first array byte ends up in the last memory
            /// position.
            /// </summary>
            public override unsafe double ToDouble(byte[] value, int startIndex) {
                if (value == null) {
                    throw new ArgumentNullException(oqlkwk.mkhgyn(418229));
                }

                int remaining = value.Length - startIndex;
                if (remaining < oqlkwl.mkhgyn(4)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418224));
                }
                else if (startIndex < oqlkwl.mkhgyn(0)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418224));
                }

                double retVal;
                var pointer = (byte*)(&retVal);
                for (int i = oqlkwl.mkhgyn(0); i < oqlkwl.mkhgyn(4); i += oqlkwl.mkhgyn(1)) {
                    // The target index is a fixed offset minus i, so as i rises the write position
                    // falls, reversing the sequence; the offset has to match the loop bound, or
                    // the writes would not cover the value's bytes exactly once.
                    pointer[oqlkwl.mkhgyn(33) - i] = value[startIndex + i];
                }

                return retVal;
            }

            public override unsafe ulong ToUInt64(byte[] value, int startIndex) {
                if (value == null) {
                    throw new ArgumentNullException(oqlkwk.mkhgyn(418222));
                }

                int remaining = value.Length - startIndex;
                if (remaining < oqlkwl.mkhgyn(4)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418213));
                }
                else if (startIndex < oqlkwl.mkhgyn(0)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418213));
                }

                ulong retVal;
                var pointer = (byte*)(&retVal);
                for (int i = oqlkwl.mkhgyn(0); i < oqlkwl.mkhgyn(4); i += oqlkwl.mkhgyn(1)) {
                    pointer[oqlkwl.mkhgyn(33) - i] = value[startIndex + i];
                }

                return retVal;
            }

            /// <summary>
            /// Same reversed copy as ToUInt64, with the bits taken as signed.
            /// </summary>
            public override unsafe long ToInt64(byte[] value, int startIndex) {
                if (value == null) {
                    throw new ArgumentNullException(oqlkwk.mkhgyn(418211));
                }

                int remaining = value.Length - startIndex;
                if (remaining < oqlkwl.mkhgyn(4)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418206));
                }
                else if (startIndex < oqlkwl.mkhgyn(0)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418206));
                }

                long retVal;
                var pointer = (byte*)(&retVal);
                for (int i = oqlkwl.mkhgyn(0); i < oqlkwl.mkhgyn(4); i += oqlkwl.mkhgyn(1)) {
                    pointer[oqlkwl.mkhgyn(33) - i] = value[startIndex + i];
                }

                return retVal;
            }

            /// <summary>
            /// Reversed read for the four-byte-group types; this group uses its own mirror offset,
            /// which differs from the one in the 64-bit methods.
            /// </summary>
            public override unsafe float ToSingle(byte[] value, int startIndex) {
                if (value == null) {
                    throw new ArgumentNullException(oqlkwk.mkhgyn(418196));
                }

                int remaining = value.Length - startIndex;
                if (remaining < oqlkwl.mkhgyn(13)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418195));
                }
                else if (startIndex < oqlkwl.mkhgyn(0)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418195));
                }

                float retVal;
                var pointer = (byte*)(&retVal);
                for (int i = oqlkwl.mkhgyn(0);
                     i < oqlkwl.mkhgyn(13);
                     i += oqlkwl.mkhgyn(1)) {
                    // Mirror index for this size group; ToInt32 and ToUInt32 use the same offset,
                    // so all three reverse the same range of bytes.
                    pointer[oqlkwl.mkhgyn(3) - i] = value[startIndex + i];
                }

                return retVal;
            }

            /// <summary>
            /// Same reversed copy as ToSingle, into an int.
            /// </summary>
            public override unsafe int ToInt32(byte[] value, int startIndex) {
                if (value == null) {
                    throw new ArgumentNullException(oqlkwk.mkhgyn(418185));
                }

                int remaining = value.Length - startIndex;
                if (remaining < oqlkwl.mkhgyn(13)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418180));
                }
                else if (startIndex < oqlkwl.mkhgyn(0)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418180));
                }

                int retVal;
                var pointer = (byte*)(&retVal);
                for (int i = oqlkwl.mkhgyn(0);
                     i < oqlkwl.mkhgyn(13);
                     i += oqlkwl.mkhgyn(1)) {
                    pointer[oqlkwl.mkhgyn(3) - i] = value[startIndex + i];
                }

                return retVal;
            }

            /// <summary>
            /// Same reversed copy as ToInt32, with the bits taken as unsigned.
            /// </summary>
            public override unsafe uint ToUInt32(byte[] value, int startIndex) {
                if (value == null) {
                    throw new ArgumentNullException(oqlkwk.mkhgyn(418178));
                }

                int remaining = value.Length - startIndex;
                if (remaining < oqlkwl.mkhgyn(13)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418297));
                }
                else if (startIndex < oqlkwl.mkhgyn(0)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418297));
                }

                uint retVal;
                var pointer = (byte*)(&retVal);
                for (int i = oqlkwl.mkhgyn(0);
                     i < oqlkwl.mkhgyn(13);
                     i += oqlkwl.mkhgyn(1)) {
                    pointer[oqlkwl.mkhgyn(3) - i] = value[startIndex + i];
                }

                return retVal;
            }

            /// <summary>
            /// Reversed read for the two-byte types; the two array bytes are written in swapped
            /// positions.
            /// </summary>
            public override unsafe short ToInt16(byte[] value, int startIndex) {
                if (value == null) {
                    throw new ArgumentNullException(oqlkwk.mkhgyn(418295));
                }

                int remaining = value.Length - startIndex;
                if (remaining < oqlkwl.mkhgyn(2)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418290));
                }
                else if (startIndex < oqlkwl.mkhgyn(0)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418290));
                }

                short retVal;
                var pointer = (byte*)(&retVal);
                for (int i = oqlkwl.mkhgyn(0);
                     i < oqlkwl.mkhgyn(2);
                     i += oqlkwl.mkhgyn(1)) {
                    // With two bytes, the mirrored index places array byte startIndex in the
                    // second memory position and startIndex + 1 in the first.
                    pointer[oqlkwl.mkhgyn(1) - i] = value[startIndex + i];
                }

                return retVal;
            }

            /// <summary>
            /// Same two-byte reversed copy as ToInt16, with the bits taken as unsigned.
            /// </summary>
            public override unsafe ushort ToUInt16(byte[] value, int startIndex) {
                if (value == null) {
                    throw new ArgumentNullException(oqlkwk.mkhgyn(418280));
                }

                int remaining = value.Length - startIndex;
                if (remaining < oqlkwl.mkhgyn(2)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418279));
                }
                else if (startIndex < oqlkwl.mkhgyn(0)) {
                    throw new ArgumentException(oqlkwk.mkhgyn(418279));
                }

                ushort retVal;
                var pointer = (byte*)(&retVal);
                for (int i = oqlkwl.mkhgyn(0);
                     i < oqlkwl.mkhgyn(2);
                     i += oqlkwl.mkhgyn(1)) {
                    pointer[oqlkwl.mkhgyn(1) - i] = value[startIndex + i];
                }

                return retVal;
            }
        }

        /// <summary>
        /// Protected, so instances can only come from subclasses such as the two nested converters,
        /// and callers reach them through Native, LittleEndian and BigEndian.
        /// </summary>
        protected EndianBitConverter() { }
    }
}
