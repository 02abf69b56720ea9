/*
 * Wraps a single object and turns it into scalars, strings or typed arrays on request. There are
 * two ways of converting. The scalar methods use exact unboxing for matching 16- and 32-bit types
 * and fall back to Convert, which rounds and range-checks. The array methods return the wrapped
 * array itself when its element type already matches. Otherwise they rebuild the array element by
 * element, or reinterpret a byte array in the machine's byte order. GetBytes and the byte-array
 * branches of the To...Array methods both use that same order, so they read back what the other
 * wrote.
 */
using System;
using System.Text;
using System.Linq;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Wraps a generic object and adds convenience methods to extract and convert values. 
    /// </summary>
    internal struct ValueWrapper
    {
        /// <summary>
        /// The only state. It is a boxed scalar, a string, an array or null. Every method reads it
        /// again on each call, and nothing caches a converted form.
        /// </summary>
        object wrappedValue;
        /// <summary>
        /// Initializes a new instance of the <see cref="ValueWrapper"/> struct.
        /// </summary>
        /// <param name="value">The object to be wrapped by this convenience class.</param>
        internal ValueWrapper(object value)
        {
            wrappedValue = value;
        }

        /// <summary>
        /// ValueWrapper is a struct, so SetValue only changes the copy it is called on. A wrapper
        /// passed by value or read from a property keeps its old value.
        /// </summary>
        internal void SetValue(object value)
        {
            wrappedValue = value;
        }

        /// <summary>
        /// Gets the originally wrapped object.
        /// </summary>
        public object Value
        {
            // Returns the same reference that was stored, with no conversion and no copy.
            get { return wrappedValue; }
        }

        /// <summary>
        /// Converts the previously wrapped object to a <see cref="byte"/> value.
        /// </summary>
        /// <returns>A byte value.</returns>
        /// <remarks>Conversions from floating point values such as <see cref="Single"/> or <see cref="double"/> will be rounded off.</remarks>
        public byte ToByte()
        {
            // Convert.ToByte rounds floating values to the nearest integer, with ties going to
            // even, so 2.5 becomes 2. Results outside 0..255 throw OverflowException.
            return Convert.ToByte(wrappedValue);
        }

        /// <summary>
        /// Converts the previously wrapped object to a <see cref="short"/> value.
        /// </summary>
        /// <returns>A short integer value.</returns>
        /// <remarks>Conversions from floating point values such as <see cref="Single"/> or <see cref="double"/> will be rounded off.</remarks>
        public short ToInt16()
        {
            // GetType is called on the field, so a null wrapped value throws
            // NullReferenceException here before any conversion is tried.
            var typeCode = Type.GetTypeCode(wrappedValue.GetType());
            switch (typeCode)
            {
                case TypeCode.Int16:
                    // The boxed type is exactly short, so unboxing to short is valid and returns
                    // the value unchanged.
                    return (short)wrappedValue;

                case TypeCode.UInt16:
                    // The value must be unboxed to its exact type, ushort, before it can be
                    // narrowed. In the default unchecked context the bits are reinterpreted, so
                    // 65535 becomes -1 and does not throw.
                    return (short)((ushort)wrappedValue);

                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                default:
                    // Every other type, including the listed 32- and 64-bit ones, goes through
                    // Convert. It range-checks, so an Int32 of 70000 throws OverflowException, and
                    // it parses strings.
                    return Convert.ToInt16(wrappedValue);
            }
        }

        /// <summary>
        /// Mirrors ToInt16. Null throws from GetType, and the two 16-bit types are handled by
        /// direct casts.
        /// </summary>
        [CLSCompliant(false)]
        public ushort ToUInt16()
        {
            var typeCode = Type.GetTypeCode(wrappedValue.GetType());
            switch (typeCode)
            {
                case TypeCode.Int16:
                    // Reinterprets the sign bit in the default unchecked context, so short -1
                    // becomes 65535.
                    return (ushort)((short)wrappedValue);

                case TypeCode.UInt16:
                    return (ushort)wrappedValue;

                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                default:
                    // Convert range-checks here, so unlike the short case above, an Int32 of -1
                    // throws OverflowException.
                    return Convert.ToUInt16(wrappedValue);
            }
        }

        [CLSCompliant(false)]
        public uint ToUInt32()
        {
            // As with the other scalar methods, a null wrapped value throws from GetType.
            var typeCode = Type.GetTypeCode(wrappedValue.GetType());
            switch (typeCode)
            {
                case TypeCode.Int16:
                case TypeCode.UInt16:
                    // Both 16-bit types go through Convert. A negative short such as -5 therefore
                    // throws instead of wrapping.
                    return Convert.ToUInt32(wrappedValue);

                case TypeCode.Int32:
                    // An int unboxes exactly and is then reinterpreted, so -1 becomes 4294967295.
                    return (uint)(int)wrappedValue;

                case TypeCode.UInt32:
                    return (uint)wrappedValue;

                case TypeCode.Int64:
                case TypeCode.UInt64:
                default:
                    // Convert rejects negative or oversized 64-bit values with OverflowException.
                    return Convert.ToUInt32(wrappedValue);
            }
        }

        /// <summary>
        /// Converts the previously wrapped object to a <see cref="float"/> value.
        /// </summary>
        public float ToSingle()
        {
            // Convert widens integers. A double is narrowed to the nearest float.
            return Convert.ToSingle(wrappedValue);
        }

        /// <summary>
        /// Converts the previously wrapped object to a <see cref="double"/> value.
        /// </summary>
        public double ToDouble()
        {
            // Convert handles numeric types and parses strings. Other types throw.
            return Convert.ToDouble(wrappedValue);
        }

        /// <summary>
        /// Converts the previously wrapped object to a <see cref="string"/> value.
        /// </summary>
        public override string ToString()
        {
            // A byte array is decoded as text instead of being printed by Convert, which would
            // only give its type name.
            var asBytes = wrappedValue as byte[];
            if (asBytes != null)
            {
                // The decoding comes from kblfqp.ldppxr, the same helper GetBytes and ToByteArray
                // use to encode strings, so a string round-trips through those methods.
                return kblfqp.ldppxr.GetString(asBytes);
            }
            else
            {
                // Convert.ToString formats numbers with the current culture. A null wrapped value
                // does not throw here.
                return Convert.ToString(wrappedValue);
            }
        }

        /// <summary>
        /// Converts the previously wrapped object to an array of <see cref="byte"/> values.
        /// </summary>
        public byte[] GetBytes()
        {
            // Produces the raw memory bytes of numeric arrays, so an int array of length n yields
            // 4n bytes. A string is encoded, and a boxed int gives its four bytes. Every other
            // input, including null, char arrays and other scalars, returns null.
            if (wrappedValue == null)
                return null;
            // An array and a scalar are handled in separate branches, so a string never reaches
            // the array type tests.
            if (wrappedValue.GetType().IsArray)
            {
                var asBytes = wrappedValue as byte[];
                if (asBytes != null)
                {
                    // The wrapped byte array itself is returned, not a copy, so writes to the
                    // result change the wrapped value.
                    return wrappedValue as byte[];
                }

                if (wrappedValue is short[])
                {
                    var ints = wrappedValue as short[];
                    var bytes = new byte[ints.Length*2];
                    // Buffer.BlockCopy counts in bytes, not elements. The length is therefore the
                    // element count times the element size, which is 2 here.
                    Buffer.BlockCopy(ints, 0, bytes, 0, bytes.Length);
                    return bytes;
                }

                if (wrappedValue is ushort[])
                {
                    var ints = wrappedValue as ushort[];
                    var bytes = new byte[ints.Length*2];
                    Buffer.BlockCopy(ints, 0, bytes, 0, bytes.Length);
                    return bytes;
                }

                if (wrappedValue is int[])
                {
                    var ints = wrappedValue as int[];
                    // Bytes come out in the machine's byte order. On little-endian hardware, int 1
                    // becomes 01 00 00 00, which ToInt32Array reads back as 1.
                    var bytes = new byte[ints.Length*4];
                    Buffer.BlockCopy(ints, 0, bytes, 0, bytes.Length);
                    return bytes;
                }

                if (wrappedValue is uint[])
                {
                    var ints = wrappedValue as uint[];
                    var bytes = new byte[ints.Length*4];
                    Buffer.BlockCopy(ints, 0, bytes, 0, bytes.Length);
                    return bytes;
                }

                if (wrappedValue is long[])
                {
                    var ints = wrappedValue as long[];
                    var bytes = new byte[ints.Length*8];
                    Buffer.BlockCopy(ints, 0, bytes, 0, bytes.Length);
                    return bytes;
                }

                if (wrappedValue is ulong[])
                {
                    var ints = wrappedValue as ulong[];
                    var bytes = new byte[ints.Length*8];
                    Buffer.BlockCopy(ints, 0, bytes, 0, bytes.Length);
                    return bytes;
                }

                if (wrappedValue is float[])
                {
                    var floats = wrappedValue as float[];
                    var bytes = new byte[floats.Length*4];
                    // Floats are copied as their IEEE 754 bit patterns, not converted to integers.
                    Buffer.BlockCopy(floats, 0, bytes, 0, bytes.Length);
                    return bytes;
                }

                if (wrappedValue is double[])
                {
                    var floats = wrappedValue as double[];
                    var bytes = new byte[floats.Length*8];
                    Buffer.BlockCopy(floats, 0, bytes, 0, bytes.Length);
                    return bytes;
                }
            }
            else
            {
                if (wrappedValue is string)
                {
                    // Strings are encoded by the same helper that ToString uses to decode byte
                    // arrays.
                    return kblfqp.ldppxr.GetBytes(wrappedValue as string);
                }

                if (wrappedValue is int)
                {
                    // Only a boxed int is handled among scalars. A boxed short or long falls
                    // through to null.
                    return BitConverter.GetBytes((int) wrappedValue);
                }
            }


            // Reached for a null value, for any unhandled array element type and for any unhandled
            // scalar.
            return null;
        }

        /// <summary>
        /// Converts the previously wrapped object to an array of <see cref="byte"/> values.
        /// </summary>
        /// <remarks>Please note that conversions from arrays of other types such as <see cref="Int16"/> and such does not yield sensible results.</remarks>
        public byte[] ToByteArray()
        {
            // Unlike GetBytes, this keeps one byte per element by taking the low eight bits of
            // each value. An int array of length n therefore gives n bytes, not 4n.
            if (wrappedValue == null)
                return null;
            if (wrappedValue.GetType().IsArray)
            {
                var asBytes = wrappedValue as byte[];
                if (asBytes != null)
                {
                    return asBytes;
                }

                if (wrappedValue is short[])
                {
                    var values = wrappedValue as short[];
                    var asBytes1 = new byte[values.Length];
                    for (var i = 0; i < values.Length; i++)
                    {
                        // The cast keeps only the low byte, so 300 (0x012C) becomes 44 (0x2C), and
                        // -1 becomes 255.
                        asBytes1[i] = (byte)values[i];
                    }
                    return asBytes1;
                }

                if (wrappedValue is ushort[])
                {
                    var values = wrappedValue as ushort[];
                    var asBytes1 = new byte[values.Length];
                    for (var i = 0; i < values.Length; i++)
                    {
                        asBytes1[i] = (byte)values[i];
                    }
                    return asBytes1;
                }

                if (wrappedValue is int[])
                {
                    var values = wrappedValue as int[];
                    var asBytes1 = new byte[values.Length];
                    for (var i = 0; i < values.Length; i++)
                    {
                        asBytes1[i] = (byte)values[i];
                    }
                    return asBytes1;
                }

                if (wrappedValue is uint[])
                {
                    var values = wrappedValue as uint[];
                    var asBytes1 = new byte[values.Length];
                    uint i = 0;
                    while (i < values.Length)
                    {
                        // A uint index works for array access, and the comparison with Length
                        // promotes both sides to long.
                        asBytes1[i] = (byte)values[i];
                        i += 1;
                    }
                    return asBytes1;
                }
            }
            else if (wrappedValue is string)
            {
                // Strings are encoded exactly as in GetBytes. Scalars that are not strings return
                // null.
                return kblfqp.ldppxr.GetBytes(wrappedValue as string);
            }

            return null;
        }

        /// <summary>
        /// Converts the previously wrapped object to an array of <see cref="short"/> values.
        /// </summary>
        /// <remarks>Please note that conversions from arrays of other types such as <see cref="Int32"/> and such does not yield sensible results.</remarks>
        public short[] ToInt16Array()
        {
            // Returns null for null input, for any value that is not an array, for unhandled
            // element types and for byte arrays of odd length.
            if (wrappedValue == null)
                return null;
            if (wrappedValue.GetType().IsArray)
            {
                var asShorts = wrappedValue as short[];
                if (asShorts != null)
                {
                    // Same-type input is returned by reference, so callers share the wrapped
                    // array.
                    return asShorts;
                }

                if (wrappedValue is byte[])
                {
                    var bytes = wrappedValue as byte[];
                    // A leftover byte cannot form a whole short, so the conversion is refused
                    // instead of truncated.
                    if ((bytes.Length%2) != 0)
                        return null;
                    var numShorts = (int) (bytes.Length/2);
                    var shorts = new short[numShorts];
                    var ofs = 0;
                    for (uint i = 0; i < numShorts; i++)
                    {
                        // Each short is read in machine byte order from ofs, which steps by 2. Six
                        // bytes give three shorts, read at offsets 0, 2 and 4.
                        var bytes1 = BitConverter.ToInt16(bytes, ofs);
                        ofs += 2;
                        shorts[i] = bytes1;
                    }
                    return shorts;
                }

                if (wrappedValue is ushort[])
                {
                    var values = wrappedValue as ushort[];
                    var asShorts1 = new short[values.Length];
                    for (int i = 0; i < values.Length; i++)
                    {
                        // Reinterprets in the default unchecked context, so 40000 becomes -25536.
                        asShorts1[i] = (short) values[i];
                    }
                    return asShorts1;
                }

                if (wrappedValue is int[])
                {
                    var values = wrappedValue as int[];
                    var asShorts1 = new short[values.Length];
                    for (var index = 0; index < values.Length; index++)
                    {
                        // Keeps the low 16 bits, so 70000 becomes 4464.
                        asShorts1[index] = (short) values[index];
                    }
                    return asShorts1;
                }

                if (wrappedValue is uint[])
                {
                    var values = wrappedValue as uint[];
                    var asShorts1 = new short[values.Length];
                    var i = 0;
                    while (i < values.Length)
                    {
                        asShorts1[i] = (short)values[i];
                        i += 1;
                    }
                    return asShorts1;
                }
            }

            // Long, float and double arrays are not handled and return null, as do scalars.
            return null;
        }

        [CLSCompliant(false)]
        public ushort[] ToUInt16Array()
        {
            // Same shape as ToInt16Array. Null, scalars, byte arrays of odd length and other
            // element types all give null.
            if (wrappedValue == null)
                return null;
            if (wrappedValue.GetType().IsArray)
            {
                var asUshorts = wrappedValue as ushort[];
                if (asUshorts != null)
                {
                    return asUshorts;
                }

                if (wrappedValue is byte[])
                {
                    var bytes = wrappedValue as byte[];
                    // Byte arrays must hold whole 2-byte values, so 5 bytes return null.
                    if ((bytes.Length%2) != 0)
                        return null;
                    var numUshorts = (int) (bytes.Length/2);
                    var ushorts = new ushort[numUshorts];
                    var ofs = 0;
                    for (uint i = 0; i < numUshorts; i++)
                    {
                        var bytes1 = BitConverter.ToUInt16(bytes, ofs);
                        ofs += 2;
                        ushorts[i] = bytes1;
                    }
                    return ushorts;
                }

                if (wrappedValue is short[])
                {
                    var values = wrappedValue as short[];
                    var asUshorts1 = new ushort[values.Length];
                    for (var i = 0; i < values.Length; i++)
                    {
                        // Negative shorts wrap, so -1 becomes 65535.
                        asUshorts1[i] = (ushort)values[i];
                    }
                    return asUshorts1;
                }

                if (wrappedValue is int[])
                {
                    var values = wrappedValue as int[];
                    var asUshorts1 = new ushort[values.Length];
                    for (var i = 0; i < values.Length; i++)
                    {
                        // Keeps the low 16 bits, so -1 becomes 65535 and 65536 becomes 0.
                        asUshorts1[i] = (ushort)values[i];
                    }
                    return asUshorts1;
                }

                if (wrappedValue is uint[])
                {
                    var values = wrappedValue as uint[];
                    var asUshorts1 = new ushort[values.Length];
                    uint i = 0;
                    while (i < values.Length)
                    {
                        asUshorts1[i] = (ushort) values[i];
                        i += 1;
                    }
                    return asUshorts1;
                }
            }

            return null;
        }

        /// <summary>
        /// Handles int, byte, short, ushort, uint and ulong arrays. Anything else, including null,
        /// long arrays and scalars, returns null.
        /// </summary>
        public int[] ToInt32Array()
        {
            if (wrappedValue == null)
                return null;
            if (wrappedValue.GetType().IsArray)
            {
                var asInts = wrappedValue as int[];
                if (asInts != null)
                {
                    return asInts;
                }

                if (wrappedValue is byte[])
                {
                    var bytes = wrappedValue as byte[];
                    // A byte array must hold whole 4-byte values, so 10 bytes return null.
                    if ((bytes.Length%4) != 0)
                        return null;
                    var numInts = (int) (bytes.Length/4);
                    var ints = new int[numInts];
                    var ofs = 0;
                    for (var i = 0; i < numInts; i++)
                    {
                        // Reads at offsets 0, 4, 8 and so on in machine byte order. This matches
                        // the layout GetBytes writes, so the two round-trip.
                        var bytes1 = BitConverter.ToInt32(bytes, ofs);
                        ofs += 4;
                        ints[i] = bytes1;
                    }
                    return ints;
                }

                if (wrappedValue is short[])
                {
                    var values = wrappedValue as short[];
                    var asInts1 = new int[values.Length];
                    for (var i = 0; i < values.Length; i++)
                    {
                        // Widening is lossless. Shorts keep their sign.
                        asInts1[i] = values[i];
                    }
                    return asInts1;
                }

                if (wrappedValue is ushort[])
                {
                    var values = wrappedValue as ushort[];
                    var asInts1 = new int[values.Length];
                    for (var i = 0; i < values.Length; i++)
                    {
                        asInts1[i] = values[i];
                    }
                    return asInts1;
                }

                if (wrappedValue is uint[])
                {
                    var values = wrappedValue as uint[];
                    var asInts1 = new int[values.Length];
                    int i = 0;
                    while (i < values.Length)
                    {
                        // Values above int.MaxValue wrap in the default unchecked context, so
                        // 4294967295 becomes -1.
                        asInts1[i] = (int) values[i];
                        i += 1;
                    }
                    return asInts1;
                }

                if (wrappedValue is ulong[])
                {
                    var values = wrappedValue as ulong[];
                    var asInts1 = new int[values.Length];
                    var i = 0;
                    while (i < values.Length)
                    {
                        // Keeps the low 32 bits of each ulong.
                        asInts1[i] = (int)values[i];
                        i += 1;
                    }
                    return asInts1;
                }
            }

            return null;
        }

        [CLSCompliant(false)]
        public uint[] ToUInt32Array()
        {
            // Handles uint, byte, short, ushort and int arrays. Other input returns null.
            if (wrappedValue == null)
                return null;
            if (wrappedValue.GetType().IsArray)
            {
                var asUints = wrappedValue as uint[];
                if (asUints != null)
                {
                    return asUints;
                }

                if (wrappedValue is byte[])
                {
                    var bytes = wrappedValue as byte[];
                    // A byte array must hold whole 4-byte values, or null is returned.
                    if ((bytes.Length%4) != 0)
                        return null;
                    var numUints = (int) (bytes.Length/4);
                    var uints = new uint[numUints];
                    var ofs = 0;
                    for (int i = 0; i < numUints; i++)
                    {
                        var bytes1 = BitConverter.ToUInt32(bytes, ofs);
                        ofs += 4;
                        uints[i] = bytes1;
                    }
                    return uints;
                }

                if (wrappedValue is short[])
                {
                    var values = wrappedValue as short[];
                    var asUints1 = new uint[values.Length];
                    var i = 0;
                    while (i < values.Length)
                    {
                        // A short is sign-extended before the cast, so -1 becomes 4294967295, not
                        // 65535.
                        asUints1[i] = (uint)values[i];
                        i += 1;
                    }
                    return asUints1;
                }

                if (wrappedValue is ushort[])
                {
                    var values = wrappedValue as ushort[];
                    var asUints1 = new uint[values.Length];
                    for (var i = 0; i < values.Length; i++)
                    {
                        // Implicit widening. Every ushort fits.
                        asUints1[i] = values[i];
                    }
                    return asUints1;
                }

                if (wrappedValue is int[])
                {
                    var values = wrappedValue as int[];
                    var asUints1 = new uint[values.Length];
                    for (var i = 0; i < values.Length; i++)
                    {
                        // Negative ints wrap to large values, so -2 becomes 4294967294.
                        asUints1[i] = (uint) values[i];
                    }
                    return asUints1;
                }
            }

            return null;
        }

        /// <summary>
        /// Handles long, byte, short, ushort and int arrays. Uint, ulong and floating arrays return
        /// null, as do scalars and null.
        /// </summary>
        public long[] ToInt64Array()
        {
            if (wrappedValue == null)
                return null;
            if (wrappedValue.GetType().IsArray)
            {
                var asLongs = wrappedValue as long[];
                if (asLongs != null)
                {
                    return asLongs;
                }

                if (wrappedValue is byte[])
                {
                    var bytes = wrappedValue as byte[];
                    // A byte array must hold whole 8-byte values. For example, 16 bytes give two
                    // longs, while 12 bytes return null.
                    if ((bytes.Length%8) != 0)
                        return null;
                    var numLongs = (int) (bytes.Length/8);
                    var longs = new long[numLongs];
                    var ofs = 0;
                    for (var i = 0; i < numLongs; i++)
                    {
                        // Reads in machine byte order, stepping 8 bytes at a time, matching
                        // GetBytes for long arrays.
                        var bytes1 = BitConverter.ToInt64(bytes, ofs);
                        ofs += 8;
                        longs[i] = bytes1;
                    }
                    return longs;
                }

                if (wrappedValue is short[])
                {
                    var values = wrappedValue as short[];
                    var asLongs1 = new long[values.Length];
                    for (var i = 0; i < values.Length; i++)
                    {
                        // Implicit widening of each element. It preserves sign and value.
                        asLongs1[i] = values[i];
                    }
                    return asLongs1;
                }

                if (wrappedValue is ushort[])
                {
                    var values = wrappedValue as ushort[];
                    var asLongs1 = new long[values.Length];
                    for (var i = 0; i < values.Length; i++)
                    {
                        asLongs1[i] = values[i];
                    }
                    return asLongs1;
                }

                if (wrappedValue is int[])
                {
                    var values = wrappedValue as int[];
                    var asLongs1 = new long[values.Length];
                    for (var i = 0; i < values.Length; i++)
                    {
                        asLongs1[i] = values[i];
                    }
                    return asLongs1;
                }
            }

            return null;
        }

        /// <summary>
        /// Converts the previously wrapped object to an array of <see cref="float"/> values.
        /// </summary>
        /// <remarks>Please note that conversions from arrays of other types such as <see cref="double"/> and such does not yield sensible results.</remarks>
        public float[] ToSingleArray()
        {
            // Accepts float, double and byte arrays only. Everything else returns null.
            if (wrappedValue == null)
                return null;
            if (wrappedValue.GetType().IsArray)
            {
                var asFloats = wrappedValue as float[];
                if (asFloats != null)
                {
                    return asFloats;
                }

                if (wrappedValue is double[])
                {
                    var doubles = wrappedValue as double[];
                    var floats = new float[doubles.Length];
                    for (var i = 0; i < doubles.Length; i++)
                    {
                        // Each double is rounded to the nearest float. Magnitudes beyond float
                        // range become infinity.
                        floats[i] = (float) doubles[i];
                    }
                    return floats;
                }

                if (wrappedValue is byte[])
                {
                    var bytes = wrappedValue as byte[];
                    // A byte array must hold whole 4-byte values, so 6 bytes return null.
                    if ((bytes.Length%4) != 0)
                        return null;
                    var numFloats = bytes.Length/4;
                    var ofs = 0;
                    var index = 0;
                    var floats = new float[numFloats];
                    // The query is lazy. Each BitConverter.ToSingle call therefore runs when
                    // foreach asks for the next item, and by then the previous loop body has
                    // already advanced ofs by 4. Eight bytes give two floats, read at offsets 0
                    // and 4.
                    foreach (var sValue in from i in Enumerable.Range(0, numFloats) select BitConverter.ToSingle(bytes, ofs) into sValue select sValue)
                    {
                        ofs += 4;
                        floats[index++] = sValue;
                    }
                    return floats;
                }
            }

            return null;
        }

        /// <summary>
        /// Converts the previously wrapped object to an array of <see cref="double"/> values.
        /// </summary>
        /// <remarks>Please note that conversions from arrays of other types such as <see cref="float"/> and such does not yield sensible results.</remarks>
        public double[] ToDoubleArray()
        {
            // Accepts double, float and byte arrays only. Everything else returns null.
            if (wrappedValue == null)
                return null;
            if (wrappedValue.GetType().IsArray)
            {
                var asDoubles = wrappedValue as double[];
                if (asDoubles != null)
                {
                    return asDoubles;
                }

                if (wrappedValue is float[])
                {
                    var floats = wrappedValue as float[];
                    var doubles = new double[floats.Length];
                    for (var i = 0; i < floats.Length; i++)
                    {
                        // Widening from float to double is exact, so each value keeps its float
                        // precision.
                        doubles[i] = floats[i];
                    }
                    return doubles;
                }

                if (wrappedValue is byte[])
                {
                    var bytes = wrappedValue as byte[];
                    // A byte array must hold whole 8-byte values, or null is returned.
                    if ((bytes.Length%8) != 0)
                        return null;
                    var numDoubles = bytes.Length/8;
                    var doubles = new double[numDoubles];
                    var ofs = 0;
                    // The placeholder array only sets the count of results, and its zero values
                    // are ignored. ToArray runs the lambda once per element in order, and the
                    // lambda advances the captured ofs by 8 each time, so 16 bytes give doubles
                    // read at offsets 0 and 8.
                    doubles = doubles.Select(i =>
                    {
                        var sValue = BitConverter.ToDouble(bytes, ofs);
                        ofs += 8;
                        return sValue;
                    }).Select(sValue => sValue).ToArray();
                    return doubles;
                }
            }

            return null;
        }
    }
}
