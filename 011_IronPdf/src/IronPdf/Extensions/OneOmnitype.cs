/*
 * Wraps a single boxed value of unknown type and converts it on demand into scalars, strings, raw
 * bytes or typed numeric arrays. The value is set by the constructor or SetValue, and each To
 * method inspects its runtime type to pick a conversion. Scalar getters either reinterpret
 * same-width signed and unsigned values bit for bit or fall back to System.Convert, which
 * range-checks. Array getters return the stored array itself when it already has the requested
 * type, widen or truncate element by element between integer arrays, and decode byte arrays in the
 * machine's byte order, which matches the layout ToByteArray produces. Unsupported shapes give
 * null rather than throwing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Being a value type, each copy carries its own reference to the boxed value, but the
    /// referenced object is shared, so an array stored here is the same array its caller passed in.
    /// </summary>
    internal struct OneOmnitype
    {
        /// <summary>
        /// Holds a boxed scalar, a string, an array or null; the conversions below branch on its
        /// runtime type.
        /// </summary>
        private object _value;
        /// <summary>
        /// Accepts any object, including null; no conversion happens until a To method is called.
        /// </summary>
        internal OneOmnitype(object value)
        {
            _value = value;
        }

        /// <summary>
        /// Because this is a struct, only the instance it is called on changes; copies made earlier
        /// keep the old value.
        /// </summary>
        internal void SetValue(object value)
        {
            _value = value;
        }

        public object Value { get => _value; }

        /// <summary>
        /// Convert.ToByte range-checks, so 256 or -1 throws OverflowException, while a null value
        /// yields 0.
        /// </summary>
        public byte ToByte() => Convert.ToByte(_value);

        /// <summary>
        /// A boxed value can only be unboxed to its exact type, so the type is tested before each
        /// cast. A stored ushort is cast in an unchecked context, keeping the bits: 65535 becomes
        /// -1. Any other type goes through Convert.ToInt16, which throws on values outside
        /// -32768..32767. A null value fails at GetType before any branch.
        /// </summary>
        public short ToShort()
        {
            Type type = _value.GetType();
            if (type == typeof(ushort))
            {
                return (short)(ushort)_value;
            }
            if (type == typeof(short))
            {
                return (short)_value;
            }
            return Convert.ToInt16(_value);
        }

        /// <summary>
        /// Marked non-CLS-compliant because it returns an unsigned type. Mirrors ToShort: a stored
        /// short -1 becomes 65535, while other types are range-checked by Convert.ToUInt16, so an
        /// int -1 throws.
        /// </summary>
        [CLSCompliant(false)]
        public ushort ToUShort()
        {
            Type type = _value.GetType();
            if (type == typeof(ushort))
            {
                return (ushort)_value;
            }
            if (type == typeof(short))
            {
                return (ushort)(short)_value;
            }
            return Convert.ToUInt16(_value);
        }

        /// <summary>
        /// Same pattern at 32 bits: a stored uint 4294967295 becomes -1, whereas a long of that
        /// size goes to Convert.ToInt32 and throws OverflowException.
        /// </summary>
        public int ToInt()
        {
            Type type = _value.GetType();
            if (type == typeof(uint))
            {
                return (int)(uint)_value;
            }
            if (type == typeof(int))
            {
                return (int)_value;
            }
            return Convert.ToInt32(_value);
        }


        /// <summary>
        /// A stored int -1 becomes 4294967295; other types, such as a negative long, are
        /// range-checked by Convert.ToUInt32.
        /// </summary>
        [CLSCompliant(false)]
        public uint ToUInt()
        {
            Type type = _value.GetType();
            if (type == typeof(uint))
            {
                return (uint)_value;
            }
            if (type == typeof(int))
            {
                return (uint)(int)_value;
            }
            return Convert.ToUInt32(_value);
        }

        /// <summary>
        /// A stored ulong above long.MaxValue wraps negative, so 18446744073709551615 becomes -1;
        /// other types are range-checked by Convert.ToInt64.
        /// </summary>
        public long ToLong()
        {
            Type type = _value.GetType();
            if (type == typeof(ulong))
            {
                return (long)(ulong)_value;
            }
            if (type == typeof(long))
            {
                return (long)_value;
            }
            return Convert.ToInt64(_value);
        }

        /// <summary>
        /// Convert widens or rounds to the floating type and returns 0 for null; a non-convertible
        /// object such as an array throws InvalidCastException.
        /// </summary>
        public float ToFloat() => Convert.ToSingle(_value);

        public double ToDouble() => Convert.ToDouble(_value);

        /// <summary>
        /// Byte arrays are decoded as UTF-16 little-endian text, two bytes per character, the
        /// inverse of the string branch in ToByteArray, so {72, 0, 105, 0} gives "Hi". Every other
        /// value, including other arrays, goes through Convert.ToString.
        /// </summary>
        public override string ToString()
        {
            if (_value as byte[] != null)
            {
                return Encoding.Unicode.GetString(_value as byte[]);
            }
            return Convert.ToString(_value);
        }

        /// <summary>
        /// Produces the raw in-memory bytes of the value. For numeric arrays Buffer.BlockCopy
        /// copies the elements' memory in the machine's byte order, so a short[] {1, 2} becomes
        /// four bytes, {1, 0, 2, 0} on a little-endian machine. The byte count is length times
        /// element size; uint, float, ulong and double use sizeof(int) or sizeof(long), which equal
        /// their own sizes.
        /// </summary>
        public byte[] ToByteArray()
        {
            if (_value == null)
            {
                return null;
            }
            if (_value.GetType().IsArray)
            {
                // An existing byte array is returned as is, not copied, so writes to the result
                // change the stored value.
                if (_value as byte[] != null)
                {
                    return _value as byte[];
                }

                if (_value is short[])
                {
                    var typedArray = _value as short[];
                    var byteArray = new byte[typedArray.Length * sizeof(short)];
                    System.Buffer.BlockCopy(typedArray, 0, byteArray, 0, byteArray.Length);
                    return byteArray;
                }

                if (_value is ushort[])
                {
                    var typedArray = _value as ushort[];
                    var byteArray = new byte[typedArray.Length * sizeof(ushort)];
                    System.Buffer.BlockCopy(typedArray, 0, byteArray, 0, byteArray.Length);
                    return byteArray;
                }

                if (_value is int[])
                {
                    var typedArray = _value as int[];
                    var byteArray = new byte[typedArray.Length * sizeof(int)];
                    System.Buffer.BlockCopy(typedArray, 0, byteArray, 0, byteArray.Length);
                    return byteArray;
                }

                if (_value is uint[])
                {
                    var typedArray = _value as uint[];
                    var byteArray = new byte[typedArray.Length * sizeof(int)];
                    System.Buffer.BlockCopy(typedArray, 0, byteArray, 0, byteArray.Length);
                    return byteArray;
                }

                if (_value is long[])
                {
                    var typedArray = _value as long[];
                    var byteArray = new byte[typedArray.Length * sizeof(long)];
                    System.Buffer.BlockCopy(typedArray, 0, byteArray, 0, byteArray.Length);
                    return byteArray;
                }

                if (_value is ulong[])
                {
                    var typedArray = _value as ulong[];
                    var byteArray = new byte[typedArray.Length * sizeof(long)];
                    System.Buffer.BlockCopy(typedArray, 0, byteArray, 0, byteArray.Length);
                    return byteArray;
                }

                if (_value is float[])
                {
                    var typedArray = _value as float[];
                    var byteArray = new byte[typedArray.Length * sizeof(int)];
                    System.Buffer.BlockCopy(typedArray, 0, byteArray, 0, byteArray.Length);
                    return byteArray;
                }

                if (_value is double[])
                {
                    var typedArray = _value as double[];
                    var byteArray = new byte[typedArray.Length * sizeof(long)];
                    System.Buffer.BlockCopy(typedArray, 0, byteArray, 0, byteArray.Length);
                    return byteArray;
                }
            }
            // Reached by non-array values and by arrays of unlisted element types; such arrays are
            // neither string nor int and end at the final null.
            if (_value is string)
            {
                // Strings become UTF-16 little-endian bytes, two per character, which ToString
                // turns back into the same text.
                return Encoding.Unicode.GetBytes(_value as string);
            }
            // Among scalars only int is handled: 1 becomes four bytes in machine byte order, while
            // a short, long or double falls through to null.
            if (_value is int)
            {
                return BitConverter.GetBytes((int)_value);
            }
            return null;
        }


        /// <summary>
        /// Unlike ToByteArray, this makes one byte per element by keeping each element's low eight
        /// bits, so an int[] {300, -1} becomes {44, 255}. Only short, ushort, int and uint arrays
        /// are converted; a byte array is returned itself and any other array type returns null at
        /// once.
        /// </summary>
        public byte[] ToByteArrayFromNumberArray()
        {
            if (_value == null)
            {
                return null;
            }
            if (_value.GetType().IsArray)
            {
                if (_value as byte[] != null)
                {
                    return _value as byte[];
                }

                if (_value is short[])
                {
                    var typedArray = _value as short[];
                    var byteArray = new byte[typedArray.Length];
                    for (var i = 0; i < typedArray.Length; i++)
                    {
                        byteArray[i] = (byte)typedArray[i];
                    }
                    return byteArray;
                }

                if (_value is ushort[])
                {
                    var typedArray = _value as ushort[];
                    var byteArray = new byte[typedArray.Length];
                    for (var i = 0; i < typedArray.Length; i++)
                    {
                        byteArray[i] = (byte)typedArray[i];
                    }
                    return byteArray;
                }

                if (_value is int[])
                {
                    var typedArray = _value as int[];
                    var byteArray = new byte[typedArray.Length];
                    for (var i = 0; i < typedArray.Length; i++)
                    {
                        byteArray[i] = (byte)typedArray[i];
                    }
                    return byteArray;
                }

                if (_value is uint[])
                {
                    var typedArray = _value as uint[];
                    var byteArray = new byte[typedArray.Length];
                    for (var i = 0; i < typedArray.Length; i++)
                    {
                        byteArray[i] = (byte)typedArray[i];
                    }
                    return byteArray;
                }

                return null;
            }
            // Non-array strings are still encoded as UTF-16 bytes, as in ToByteArray; other
            // scalars give null.
            if (_value is string)
            {
                return Encoding.Unicode.GetBytes(_value as string);
            }

            return null;
        }

        /// <summary>
        /// Byte arrays are read two bytes per element with BitConverter in machine byte order, so
        /// this reverses ToByteArray for a short[]. Wider or unsigned integer arrays are truncated
        /// to their low 16 bits: ushort 65535 becomes -1 and int 70000 becomes 4464. Strings,
        /// scalars and other array types give null.
        /// </summary>
        public short[] ToShortArray()
        {
            if (_value == null)
            {
                return null;
            }
            // Non-array values, strings included, skip every branch and return null.
            if (_value.GetType().IsArray)
            {
                if (_value as short[] != null)
                {
                    return _value as short[];
                }

                if (_value is byte[])
                {
                    var typedArray = _value as byte[];
                    // A byte count that is not a whole number of elements, such as 5, gives null
                    // rather than dropping the tail.
                    if (typedArray.Length % sizeof(short) != 0)
                    {
                        return null;
                    }

                    var arrayLength = typedArray.Length / sizeof(short);
                    var dataArray = new short[arrayLength];
                    // The element index times two gives the byte offset, so element 2 starts at
                    // byte 4.
                    for (var index = 0; index < arrayLength; index++)
                    {
                        var value = BitConverter.ToInt16(typedArray, index * sizeof(short));
                        dataArray[index] = value;
                    }
                    return dataArray;
                }

                if (_value is ushort[])
                {
                    var typedArray = _value as ushort[];
                    var dataArray = new short[typedArray.Length];
                    for (var i = 0; i < typedArray.Length; i++)
                    {
                        dataArray[i] = (short)typedArray[i];
                    }
                    return dataArray;
                }

                if (_value is int[])
                {
                    var typedArray = _value as int[];
                    var dataArray = new short[typedArray.Length];
                    for (var i = 0; i < typedArray.Length; i++)
                    {
                        dataArray[i] = (short)typedArray[i];
                    }
                    return dataArray;
                }

                if (_value is uint[])
                {
                    var typedArray = _value as uint[];
                    var dataArray = new short[typedArray.Length];
                    for (var i = 0; i < typedArray.Length; i++)
                    {
                        dataArray[i] = (short)typedArray[i];
                    }
                    return dataArray;
                }
            }
            return null;
        }

        /// <summary>
        /// Mirror of ToShortArray with unsigned elements: short -1 becomes 65535, int 70000 becomes
        /// 4464, and byte arrays need an even length.
        /// </summary>
        [CLSCompliant(false)]
        public ushort[] ToUShortArray()
        {
            if (_value == null)
            {
                return null;
            }
            if (_value.GetType().IsArray)
            {
                if (_value as ushort[] != null)
                {
                    return _value as ushort[];
                }

                if (_value is byte[])
                {
                    var typedArray = _value as byte[];
                    if (typedArray.Length % sizeof(ushort) != 0)
                    {
                        return null;
                    }

                    // sizeof(short) equals sizeof(ushort), so this is the same count the length
                    // check used.
                    var arrayLength = typedArray.Length / sizeof(short);
                    var dataArray = new ushort[arrayLength];
                    for (var index = 0; index < arrayLength; index++)
                    {
                        var value = BitConverter.ToUInt16(typedArray, index * sizeof(ushort));
                        dataArray[index] = value;
                    }
                    return dataArray;
                }

                if (_value is short[])
                {
                    var typedArray = _value as short[];
                    var dataArray = new ushort[typedArray.Length];
                    for (var i = 0; i < typedArray.Length; i++)
                    {
                        dataArray[i] = (ushort)typedArray[i];
                    }
                    return dataArray;
                }

                if (_value is int[])
                {
                    var typedArray = _value as int[];
                    var dataArray = new ushort[typedArray.Length];
                    for (var i = 0; i < typedArray.Length; i++)
                    {
                        dataArray[i] = (ushort)typedArray[i];
                    }
                    return dataArray;
                }

                if (_value is uint[])
                {
                    var typedArray = _value as uint[];
                    var dataArray = new ushort[typedArray.Length];
                    for (var i = 0; i < typedArray.Length; i++)
                    {
                        dataArray[i] = (ushort)typedArray[i];
                    }
                    return dataArray;
                }
            }
            return null;
        }

        /// <summary>
        /// Byte arrays need a length divisible by four and are read four bytes per element. short
        /// and ushort arrays widen without loss, uint 4294967295 becomes -1, and ulong keeps only
        /// its low 32 bits, so 4294967296 becomes 0. long arrays are not handled and give null.
        /// </summary>
        public int[] ToIntArray()
        {
            if (_value == null)
            {
                return null;
            }
            if (_value.GetType().IsArray)
            {
                if (_value as int[] != null)
                {
                    return _value as int[];
                }

                if (_value is byte[])
                {
                    var typedArray = _value as byte[];
                    if (typedArray.Length % sizeof(int) != 0)
                    {
                        return null;
                    }

                    var arrayLength = typedArray.Length / sizeof(int);
                    var dataArray = new int[arrayLength];
                    for (var index = 0; index < arrayLength; index++)
                    {
                        var value = BitConverter.ToInt32(typedArray, index * sizeof(int));
                        dataArray[index] = value;
                    }
                    return dataArray;
                }

                if (_value is short[])
                {
                    var typedArray = _value as short[];
                    var dataArray = new int[typedArray.Length];
                    for (var i = 0; i < typedArray.Length; i++)
                    {
                        dataArray[i] = typedArray[i];
                    }
                    return dataArray;
                }

                if (_value is ushort[])
                {
                    var typedArray = _value as ushort[];
                    var dataArray = new int[typedArray.Length];
                    for (var i = 0; i < typedArray.Length; i++)
                    {
                        dataArray[i] = typedArray[i];
                    }
                    return dataArray;
                }

                if (_value is uint[])
                {
                    var typedArray = _value as uint[];
                    var dataArray = new int[typedArray.Length];
                    for (var i = 0; i < typedArray.Length; i++)
                    {
                        dataArray[i] = (int)typedArray[i];
                    }
                    return dataArray;
                }

                if (_value is ulong[])
                {
                    var typedArray = _value as ulong[];
                    var dataArray = new int[typedArray.Length];
                    for (var i = 0; i < typedArray.Length; i++)
                    {
                        dataArray[i] = (int)typedArray[i];
                    }
                    return dataArray;
                }
            }
            return null;
        }

        /// <summary>
        /// Byte arrays are read four bytes per element. Shorts are sign-extended before the
        /// unsigned cast, so -1 becomes 4294967295 rather than 65535; ushorts widen as is and int
        /// -1 also becomes 4294967295. long and ulong arrays give null.
        /// </summary>
        [CLSCompliant(false)]
        public uint[] ToUIntArray()
        {
            if (_value == null)
            {
                return null;
            }
            if (_value.GetType().IsArray)
            {
                if (_value as uint[] != null)
                {
                    return _value as uint[];
                }

                if (_value is byte[])
                {
                    var typedArray = _value as byte[];
                    if (typedArray.Length % sizeof(int) != 0)
                    {
                        return null;
                    }

                    var arrayLength = typedArray.Length / sizeof(int);
                    var dataArray = new uint[arrayLength];
                    for (var index = 0; index < arrayLength; index++)
                    {
                        var value = BitConverter.ToUInt32(typedArray, index * sizeof(uint));
                        dataArray[index] = value;
                    }
                    return dataArray;
                }

                if (_value is short[])
                {
                    var typedArray = _value as short[];
                    var dataArray = new uint[typedArray.Length];
                    for (var i = 0; i < typedArray.Length; i++)
                    {
                        dataArray[i] = (uint)typedArray[i];
                    }
                    return dataArray;
                }

                if (_value is ushort[])
                {
                    var typedArray = _value as ushort[];
                    var dataArray = new uint[typedArray.Length];
                    for (var i = 0; i < typedArray.Length; i++)
                    {
                        dataArray[i] = typedArray[i];
                    }
                    return dataArray;
                }

                if (_value is int[])
                {
                    var typedArray = _value as int[];
                    var dataArray = new uint[typedArray.Length];
                    for (var i = 0; i < typedArray.Length; i++)
                    {
                        dataArray[i] = (uint)typedArray[i];
                    }
                    return dataArray;
                }
            }
            return null;
        }

        /// <summary>
        /// Byte arrays need a multiple of eight bytes; short, ushort and int arrays widen with
        /// their sign kept. uint and ulong arrays are not handled and give null.
        /// </summary>
        public long[] ToLongArray()
        {
            if (_value == null)
            {
                return null;
            }
            if (_value.GetType().IsArray)
            {
                if (_value as long[] != null)
                {
                    return _value as long[];
                }

                if (_value is byte[])
                {
                    var typedArray = _value as byte[];
                    if (typedArray.Length % sizeof(long) != 0)
                    {
                        return null;
                    }

                    var arrayLength = typedArray.Length / sizeof(long);
                    var dataArray = new long[arrayLength];
                    for (var index = 0; index < arrayLength; index++)
                    {
                        var value = BitConverter.ToInt64(typedArray, index * sizeof(long));
                        dataArray[index] = value;
                    }
                    return dataArray;
                }

                if (_value is short[])
                {
                    var typedArray = _value as short[];
                    var dataArray = new long[typedArray.Length];
                    for (var i = 0; i < typedArray.Length; i++)
                    {
                        dataArray[i] = typedArray[i];
                    }
                    return dataArray;
                }

                if (_value is ushort[])
                {
                    var typedArray = _value as ushort[];
                    var dataArray = new long[typedArray.Length];
                    for (var i = 0; i < typedArray.Length; i++)
                    {
                        dataArray[i] = typedArray[i];
                    }
                    return dataArray;
                }

                if (_value is int[])
                {
                    var typedArray = _value as int[];
                    var dataArray = new long[typedArray.Length];
                    for (var i = 0; i < typedArray.Length; i++)
                    {
                        dataArray[i] = typedArray[i];
                    }
                    return dataArray;
                }
            }
            return null;
        }

        /// <summary>
        /// A double array is narrowed to the nearest float, so 0.1 loses precision and 1e300
        /// becomes infinity. Byte arrays are read as four-byte IEEE singles in machine byte order,
        /// since sizeof(int) and sizeof(float) are both 4. Integer arrays give null.
        /// </summary>
        public float[] ToFloatArray()
        {
            if (_value == null)
            {
                return null;
            }
            if (_value.GetType().IsArray)
            {
                if (_value as float[] != null)
                {
                    return _value as float[];
                }

                if (_value is double[])
                {
                    var typedArray = _value as double[];
                    var dataArray = new float[typedArray.Length];
                    for (var i = 0; i < typedArray.Length; i++)
                    {
                        dataArray[i] = (float)typedArray[i];
                    }
                    return dataArray;
                }

                if (_value is byte[])
                {
                    var typedArray = _value as byte[];
                    if (typedArray.Length % sizeof(int) != 0)
                    {
                        return null;
                    }

                    var arrayLength = typedArray.Length / sizeof(int);
                    var dataArray = new float[arrayLength];
                    for (var index = 0; index < arrayLength; index++)
                    {
                        var value = BitConverter.ToSingle(typedArray, index * sizeof(float));
                        dataArray[index] = value;
                    }
                    return dataArray;
                }
            }
            return null;
        }

        /// <summary>
        /// Float arrays widen exactly, so values keep their float rounding: 0.1f becomes about
        /// 0.100000001. Byte arrays need a multiple of eight bytes and are read as IEEE doubles in
        /// machine byte order. Other arrays give null.
        /// </summary>
        public double[] ToDoubleArray()
        {
            if (_value == null)
            {
                return null;
            }
            if (_value.GetType().IsArray)
            {
                if (_value as double[] != null)
                {
                    return _value as double[];
                }

                if (_value is float[])
                {
                    var typedArray = _value as float[];
                    var dataArray = new double[typedArray.Length];
                    for (var i = 0; i < typedArray.Length; i++)
                    {
                        dataArray[i] = typedArray[i];
                    }
                    return dataArray;
                }

                if (_value is byte[])
                {
                    var typedArray = _value as byte[];
                    if (typedArray.Length % sizeof(long) != 0)
                    {
                        return null;
                    }

                    var arrayLength = typedArray.Length / sizeof(long);
                    var dataArray = new double[arrayLength];
                    for (var index = 0; index < arrayLength; index++)
                    {
                        var value = BitConverter.ToDouble(typedArray, index * sizeof(double));
                        dataArray[index] = value;
                    }
                    return dataArray;
                }
            }
            return null;
        }
    }
}
