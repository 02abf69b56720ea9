/*
 * Wraps one boxed value and turns it into a scalar, a byte array or a typed numeric array on
 * request. Scalar getters reinterpret same-width signed or unsigned values bit for bit and
 * otherwise use System.Convert. Array getters return the stored array itself when it already has
 * the asked type, split a byte array into elements, or convert element by element from other
 * numeric arrays. An unsupported source type gives null rather than an exception. Byte splitting
 * and packing follow the platform's byte order, because BitConverter and Buffer.BlockCopy both
 * work on the in-memory layout.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Because this is a struct, each copy carries its own reference to the wrapped object. Set on
    /// one copy does not change the others, and default(Bytes) holds null.
    /// </summary>
    internal struct Bytes
    {
        private object _value;
        internal Bytes(object value) { _value = value; }
        /// <summary>
        /// Replaces the wrapped value in place. It only reaches the caller's copy when called on a
        /// variable, not on a copy returned from a method or property.
        /// </summary>
        internal void Set(object value) { _value = value; }

        public object Value => _value;

        /// <summary>
        /// System.Convert throws OverflowException for values outside 0..255 and FormatException
        /// for non-numeric strings.
        /// </summary>
        public byte ToByte()
        {
            return System.Convert.ToByte(_value);
        }

        public short ToInt16()
        {
            // _value must be non-null here: GetType on null throws NullReferenceException before
            // Convert is reached.
            var t = _value.GetType();
            // A ushort is reinterpreted bit for bit instead of range-checked, so 65535 gives -1
            // where Convert.ToInt16 would throw.
            if (t == typeof(ushort)) return (short)(ushort)_value;
            if (t == typeof(short)) return (short)_value;
            return System.Convert.ToInt16(_value);
        }

        /// <summary>
        /// Unsigned return types are outside the Common Language Specification, so this member is
        /// marked non-compliant.
        /// </summary>
        [CLSCompliant(false)]
        public ushort ToUInt16()
        {
            var t = _value.GetType();
            if (t == typeof(ushort)) return (ushort)_value;
            // The reverse reinterpretation: a short of -1 gives 65535.
            if (t == typeof(short)) return (ushort)(short)_value;
            return System.Convert.ToUInt16(_value);
        }

        public int ToInt32()
        {
            var t = _value.GetType();
            // A uint above int.MaxValue wraps, so 4294967295 gives -1; other types go through
            // Convert with range checking.
            if (t == typeof(uint)) return (int)(uint)_value;
            if (t == typeof(int)) return (int)_value;
            return System.Convert.ToInt32(_value);
        }

        [CLSCompliant(false)]
        public uint ToUInt32()
        {
            var t = _value.GetType();
            if (t == typeof(uint)) return (uint)_value;
            // An int of -2 gives 4294967294 instead of the OverflowException that Convert.ToUInt32
            // would raise.
            if (t == typeof(int)) return (uint)(int)_value;
            return System.Convert.ToUInt32(_value);
        }

        public long ToInt64()
        {
            var t = _value.GetType();
            // A ulong above long.MaxValue wraps to a negative value, while smaller or non-integer
            // types use Convert.
            if (t == typeof(ulong)) return (long)(ulong)_value;
            if (t == typeof(long)) return (long)_value;
            return System.Convert.ToInt64(_value);
        }

        public float ToSingle()
        {
            return System.Convert.ToSingle(_value);
        }

        public double ToDouble()
        {
            return System.Convert.ToDouble(_value);
        }

        public override string ToString()
        {
            // Byte arrays are handed to tmkwsf.cnjwks.GetString; any other value, including
            // numbers, uses Convert.ToString.
            if (_value is byte[] b)
                return tmkwsf.cnjwks.GetString(b);
            return System.Convert.ToString(_value);
        }

        /// <summary>
        /// Packs the value into raw bytes. The result has the same byte count as the source data,
        /// so an int[] of length 3 yields 12 bytes.
        /// </summary>
        public byte[] ToBytes()
        {
            if (_value == null)
                return null;

            if (_value.GetType().IsArray)
            {
                // The stored array is returned as is, not copied, so writes to the result change
                // the wrapped value.
                if (_value is byte[] bytes)
                    return bytes;

                if (_value is short[] int16)
                {
                    // Shifting the length left by one doubles it for two-byte elements; BlockCopy
                    // then copies the array's memory, so on a little-endian machine {1} becomes 01
                    // 00.
                    byte[] array = new byte[int16.Length << 1];
                    Buffer.BlockCopy(int16, 0, array, 0, array.Length);
                    return array;
                }
                if (_value is ushort[] uint16)
                {
                    byte[] array = new byte[uint16.Length << 1];
                    Buffer.BlockCopy(uint16, 0, array, 0, array.Length);
                    return array;
                }
                if (_value is int[] int32)
                {
                    byte[] array = new byte[int32.Length << 2];
                    Buffer.BlockCopy(int32, 0, array, 0, array.Length);
                    return array;
                }
                if (_value is uint[] uint32)
                {
                    byte[] array = new byte[uint32.Length << 2];
                    Buffer.BlockCopy(uint32, 0, array, 0, array.Length);
                    return array;
                }
                if (_value is long[] int64)
                {
                    byte[] array = new byte[int64.Length << 3];
                    Buffer.BlockCopy(int64, 0, array, 0, array.Length);
                    return array;
                }
                if (_value is ulong[] uint64)
                {
                    byte[] array = new byte[uint64.Length << 3];
                    Buffer.BlockCopy(uint64, 0, array, 0, array.Length);
                    return array;
                }
                if (_value is float[] single)
                {
                    byte[] array = new byte[single.Length << 2];
                    Buffer.BlockCopy(single, 0, array, 0, array.Length);
                    return array;
                }
                if (_value is double[] dbl)
                {
                    byte[] array = new byte[dbl.Length << 3];
                    Buffer.BlockCopy(dbl, 0, array, 0, array.Length);
                    return array;
                }
            }
            else
            {
                // Strings are turned into bytes by tmkwsf.cnjwks.GetBytes, the counterpart of the
                // call used in ToString.
                if (_value is string)
                    return tmkwsf.cnjwks.GetBytes((string)_value);
                // A boxed int becomes its four BitConverter bytes. Other scalars such as long or
                // double fall through to the final line and give null.
                if (_value is int)
                    return BitConverter.GetBytes((int)_value);
            }

            // This line is reached only for unlisted array types or unlisted scalars, for which
            // the cast yields null.
            return _value as byte[];
        }

        /// <summary>
        /// Unlike ToBytes, each element becomes exactly one byte. The result length equals the
        /// element count, and only the low 8 bits of each element are kept.
        /// </summary>
        public byte[] ToBytesNew()
        {
            if (_value == null)
                return null;

            if (_value.GetType().IsArray)
            {
                if (_value is byte[] bytes)
                    return bytes;

                if (_value is short[] int16)
                {
                    var cnt = int16.Length;
                    var b = new byte[cnt];
                    for (var n = 0; n < cnt; n++)
                        b[n] = (byte)int16[n];
                    return b;
                }
                if (_value is ushort[] uint16)
                {
                    var cnt = uint16.Length;
                    var b = new byte[cnt];
                    for (var n = 0; n < cnt; n++)
                        b[n] = (byte)uint16[n];
                    return b;
                }
                if (_value is int[] int32)
                {
                    var cnt = int32.Length;
                    var b = new byte[cnt];
                    for (var n = 0; n < cnt; n++)
                        b[n] = (byte)int32[n];
                    return b;
                }
                if (_value is uint[] uint32)
                {
                    var cnt = uint32.Length;
                    var b = new byte[cnt];
                    for (var n = 0; n < cnt; n++)
                        b[n] = (byte)uint32[n];
                    return b;
                }
            }
            else
            {
                if (_value is string)
                    return tmkwsf.cnjwks.GetBytes((string)_value);
            }

            // Long, float and double arrays and non-string scalars are not handled here and give
            // null.
            return null;
        }

        /// <summary>
        /// Byte arrays are read in pairs; ushort, int and uint arrays are cast element by element,
        /// keeping the low 16 bits.
        /// </summary>
        public short[] ToInt16Array()
        {
            if (_value == null)
                return null;

            if (_value is short[] int16)
                return int16;

            if (_value is byte[] bytes)
            {
                // An odd byte count cannot split into whole shorts, so it gives null instead of
                // dropping the last byte.
                if ((bytes.Length & 1) != 0)
                    return null;

                // A 6-byte array gives cnt 3, read at offsets 0, 2 and 4.
                var cnt = bytes.Length >> 1;
                var values = new short[cnt];

                var offset = 0;
                for (var n = 0; n < cnt; n++)
                {
                    values[n] = BitConverter.ToInt16(bytes, offset);
                    offset += sizeof(short);
                }

                return values;
            }

            if (_value is ushort[] uint16)
            {
                var cnt = uint16.Length;
                var b = new short[cnt];
                for (var n = 0; n < cnt; n++)
                    b[n] = (short)uint16[n];
                return b;
            }
            if (_value is int[] int32)
            {
                var cnt = int32.Length;
                var b = new short[cnt];
                for (var n = 0; n < cnt; n++)
                    b[n] = (short)int32[n];
                return b;
            }
            if (_value is uint[] uint32)
            {
                var cnt = uint32.Length;
                var b = new short[cnt];
                for (var n = 0; n < cnt; n++)
                    b[n] = (short)uint32[n];
                return b;
            }

            return null;
        }

        /// <summary>
        /// Mirrors ToInt16Array, producing unsigned results; a short of -1 becomes 65535.
        /// </summary>
        [CLSCompliant(false)]
        public ushort[] ToUInt16Array()
        {
            if (_value == null)
                return null;

            if (_value is ushort[] uint16)
                return uint16;

            if (_value is byte[] bytes)
            {
                if ((bytes.Length & 1) != 0)
                    return null;

                var cnt = bytes.Length >> 1;
                var values = new ushort[cnt];

                var offset = 0;
                for (var n = 0; n < cnt; n++)
                {
                    values[n] = BitConverter.ToUInt16(bytes, offset);
                    offset += sizeof(ushort);
                }

                return values;
            }

            if (_value is short[] int16)
            {
                var cnt = int16.Length;
                var b = new ushort[cnt];
                for (var n = 0; n < cnt; n++)
                    b[n] = (ushort)int16[n];
                return b;
            }
            if (_value is int[] int32)
            {
                var cnt = int32.Length;
                var b = new ushort[cnt];
                for (var n = 0; n < cnt; n++)
                    b[n] = (ushort)int32[n];
                return b;
            }
            if (_value is uint[] uint32)
            {
                var cnt = uint32.Length;
                var b = new ushort[cnt];
                for (var n = 0; n < cnt; n++)
                    b[n] = (ushort)uint32[n];
                return b;
            }

            return null;
        }

        /// <summary>
        /// Besides byte arrays, this accepts short, ushort, uint and ulong arrays. Signed and
        /// unsigned 16-bit values widen exactly, while uint and ulong keep their low 32 bits.
        /// </summary>
        public int[] ToInt32Array()
        {
            if (_value == null)
                return null;

            if (_value is int[] int32)
                return int32;

            if (_value is byte[] bytes)
            {
                // The length must be a multiple of four: 6 & 3 is 2, so a 6-byte array gives null,
                // while 8 bytes give two ints.
                if ((bytes.Length & 3) != 0)
                    return null;

                var cnt = bytes.Length >> 2;
                var values = new int[cnt];

                var offset = 0;
                for (var n = 0; n < cnt; n++)
                {
                    values[n] = BitConverter.ToInt32(bytes, offset);
                    offset += sizeof(int);
                }

                return values;
            }

            if (_value is short[] int16)
            {
                var cnt = int16.Length;
                var b = new int[cnt];
                for (var n = 0; n < cnt; n++)
                    b[n] = int16[n];
                return b;
            }
            if (_value is ushort[] uint16)
            {
                var cnt = uint16.Length;
                var b = new int[cnt];
                for (var n = 0; n < cnt; n++)
                    b[n] = uint16[n];
                return b;
            }
            if (_value is uint[] uint32)
            {
                var cnt = uint32.Length;
                var b = new int[cnt];
                for (var n = 0; n < cnt; n++)
                    b[n] = (int)uint32[n];
                return b;
            }
            if (_value is ulong[] uint64)
            {
                var cnt = uint64.Length;
                var b = new int[cnt];
                for (var n = 0; n < cnt; n++)
                    b[n] = (int)uint64[n];
                return b;
            }

            return null;
        }

        /// <summary>
        /// Negative shorts and ints wrap when cast, so -1 becomes 4294967295; ushorts widen without
        /// change.
        /// </summary>
        [CLSCompliant(false)]
        public uint[] ToUInt32Array()
        {
            if (_value == null)
                return null;

            if (_value is uint[] uint32)
                return uint32;

            if (_value is byte[] bytes)
            {
                if ((bytes.Length & 3) != 0)
                    return null;

                var cnt = bytes.Length >> 2;
                var values = new uint[cnt];

                var offset = 0;
                for (var n = 0; n < cnt; n++)
                {
                    values[n] = BitConverter.ToUInt32(bytes, offset);
                    offset += sizeof(uint);
                }

                return values;
            }

            if (_value is short[] int16)
            {
                var cnt = int16.Length;
                var b = new uint[cnt];
                for (var n = 0; n < cnt; n++)
                    b[n] = (uint)int16[n];
                return b;
            }
            if (_value is ushort[] uint16)
            {
                var cnt = uint16.Length;
                var b = new uint[cnt];
                for (var n = 0; n < cnt; n++)
                    b[n] = uint16[n];
                return b;
            }
            if (_value is int[] int32)
            {
                var cnt = int32.Length;
                var b = new uint[cnt];
                for (var n = 0; n < cnt; n++)
                    b[n] = (uint)int32[n];
                return b;
            }

            return null;
        }

        /// <summary>
        /// Accepts byte, short, ushort and int arrays, and every conversion widens without loss;
        /// any other array type, uint[] and ulong[] included, gives null.
        /// </summary>
        public long[] ToInt64Array()
        {
            if (_value == null)
                return null;

            if (_value is long[] int64)
                return int64;

            if (_value is byte[] bytes)
            {
                // Requires whole 8-byte groups: a 12-byte array gives null.
                if ((bytes.Length & 7) != 0)
                    return null;

                var cnt = bytes.Length >> 3;
                var values = new long[cnt];

                var offset = 0;
                for (var n = 0; n < cnt; n++)
                {
                    values[n] = BitConverter.ToInt64(bytes, offset);
                    offset += sizeof(long);
                }

                return values;
            }

            if (_value is short[] int16)
            {
                var cnt = int16.Length;
                var b = new long[cnt];
                for (var n = 0; n < cnt; n++)
                    b[n] = int16[n];
                return b;
            }
            if (_value is ushort[] uint16)
            {
                var cnt = uint16.Length;
                var b = new long[cnt];
                for (var n = 0; n < cnt; n++)
                    b[n] = uint16[n];
                return b;
            }
            if (_value is int[] int32)
            {
                var cnt = int32.Length;
                var b = new long[cnt];
                for (var n = 0; n < cnt; n++)
                    b[n] = int32[n];
                return b;
            }

            return null;
        }

        /// <summary>
        /// Narrowing from double rounds to the nearest float, and magnitudes beyond float's range
        /// become infinity.
        /// </summary>
        public float[] ToSingleArray()
        {
            if (_value == null)
                return null;

            if (_value is float[] single)
                return single;

            if (_value is double[] dblArray)
            {
                var len = dblArray.Length;
                var b = new float[len];
                for (var n = 0; n < len; n++)
                    b[n] = (float)dblArray[n];
                return b;
            }

            if (_value is byte[] bytes)
            {
                // Requires a multiple of four bytes, with each 4-byte group read as one float by
                // BitConverter.
                if ((bytes.Length & 3) != 0)
                    return null;

                var cnt = bytes.Length >> 2;
                var values = new float[cnt];

                var offset = 0;
                for (var n = 0; n < cnt; n++)
                {
                    values[n] = BitConverter.ToSingle(bytes, offset);
                    offset += sizeof(float);
                }

                return values;
            }
            return null;
        }

        /// <summary>
        /// Floats widen to doubles exactly; integer arrays are not accepted here and give null.
        /// </summary>
        public double[] ToDoubleArray()
        {
            if (_value == null)
                return null;

            if (_value is double[] dbl)
                return dbl;

            if (_value is float[] fltArray)
            {
                var len = fltArray.Length;
                var b = new double[len];
                for (var n = 0; n < len; n++)
                    b[n] = fltArray[n];
                return b;
            }

            if (_value is byte[] bytes)
            {
                if ((bytes.Length & 7) != 0)
                    return null;

                var n = 0;
                var cnt = bytes.Length >> 3;
                var values = new double[cnt];

                double value;
                while (n < cnt)
                {
                    // The offset is n × 8, so a 16-byte array is read at offsets 0 and 8 to give
                    // two doubles.
                    value = BitConverter.ToDouble(bytes, n << 3);
                    values[n] = value;
                    ++n;
                }
                return values;
            }
            return null;
        }
    }
}
