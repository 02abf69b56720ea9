/*
 * Supplies numeric constants and typed arrays from embedded binary data. One table, loaded on
 * first use from a manifest resource, holds four arrays of int, long, float and double values that
 * the AsInt32, AsInt64, AsSingle and AsDouble accessors index. Decompress instead parses a
 * self-describing array from a caller's buffer. Both paths pass their input stream through
 * jowwwu.diitql before reading.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.IO;
using System.Reflection;

internal class jowwwk
{
    /// <summary> AsInt 32(idx). </summary>
    /// <param name="index">parameter.</param>
    /// <returns> the int value. </returns>
    /// <exception cref="IndexOutOfRangeException"> Index out of range. </exception>
    public static int AsInt32(int index) => ConstantTable.Instance.Int32Values[index];

    /// <summary> AsInt 64(idx). </summary>
    /// <param name="index">parameter.</param>
    /// <returns> the long value. </returns>
    /// <exception cref="IndexOutOfRangeException"> Index out of range. </exception>
    public static long AsInt64(int index) => ConstantTable.Instance.Int64Values[index];

    /// <summary> AsSingle(idx). </summary>
    /// <param name="index">parameter.</param>
    /// <returns> the float value. </returns>
    /// <exception cref="IndexOutOfRangeException"> Index out of range. </exception>
    public static float AsSingle(int index) => ConstantTable.Instance.SingleValues[index];

    /// <summary> AsDouble(idx). </summary>
    /// <param name="index">parameter.</param>
    /// <returns> the double value. </returns>
    /// <exception cref="IndexOutOfRangeException"> Index out of range. </exception>
    public static double AsDouble(int index) => ConstantTable.Instance.DoubleValues[index];

    /// <summary> Decompress(buffer). </summary>
    /// <param name="buffer">parameter.</param>
    /// <returns> the array value. </returns>
    public static Array Decompress(byte[] buffer)
    {
        // The stream returned by jowwwu.diitql is disposed when parsing ends, whether ReadArray
        // returns or throws.
        using (Stream stream = jowwwu.diitql(new MemoryStream(buffer)))
        {
            return ConstantTable.ReadArray(stream);
        }
    }

    /// <summary> KEY(). </summary>
    /// <returns> the string value. </returns>
    public static string Key()
    {
        char[] chars = "ÃúÆÑ".ToCharArray();
        int index = chars.Length;
        // Each character is XORed with 150 to form the name of the resource that holds the
        // constant table.
        while ((index -= 1) >= 0)
            chars[index] = (char)(chars[index] ^ 150);
        return new string(chars);
    }

    private sealed class ConstantTable
    {
        /// <summary>
        /// Must be initialized before Instance: static field initializers run in declaration order,
        /// and the constructor calls this provider.
        /// </summary>
        private static readonly ResourceNameProvider resourceNameProvider = new ResourceNameProvider(Key);

        public static readonly ConstantTable Instance = new ConstantTable();

        internal int[] Int32Values;

        internal long[] Int64Values;

        internal float[] SingleValues;

        internal double[] DoubleValues;

        private ConstantTable()
        {
            Stream stream = jowwwu.diitql(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceNameProvider.Invoke()));
            Load(stream);
        }

        private void Load(Stream stream)
        {
            BinaryReader reader = new BinaryReader(stream);

            // Sections come in a fixed order (int, long, float, double), each led by a count XORed
            // with its own constant. Int and long values are also XORed, while floats and doubles
            // are stored raw.
            int count = reader.ReadInt32() ^ 791636548;
            // When a decoded count is zero or negative the array stays null, so its accessor
            // throws NullReferenceException rather than IndexOutOfRangeException.
            if (count > 0)
            {
                Int32Values = new int[count];
                // Values fill from the last index down: with count 3, stored values a, b, c give
                // [c, b, a].
                while ((count -= 1) >= 0)
                    Int32Values[count] = reader.ReadInt32() ^ 595302293;
            }

            count = reader.ReadInt32() ^ 350264801;
            if (count > 0)
            {
                Int64Values = new long[count];
                while ((count -= 1) >= 0)
                    Int64Values[count] = reader.ReadInt64() ^ 1544838171L;
            }

            count = reader.ReadInt32() ^ 2004611704;
            if (count > 0)
            {
                SingleValues = new float[count];
                while ((count -= 1) >= 0)
                    SingleValues[count] = reader.ReadSingle();
            }

            count = reader.ReadInt32() ^ 533149107;
            if (count > 0)
            {
                DoubleValues = new double[count];
                while ((count -= 1) >= 0)
                    DoubleValues[count] = reader.ReadDouble();
            }
        }

        internal static Array ReadArray(Stream stream)
        {
            BinaryReader reader = new BinaryReader(stream);
            // The header is the length XORed with a constant, the element type name, then a
            // one-byte type code; the name is read even for byte and char arrays so the stream
            // stays aligned.
            int length = reader.ReadInt32() ^ 216629040;
            string typeName = reader.ReadString();
            byte typeCode = reader.ReadByte();

            // Codes 1 and 2 are read in bulk as byte and char arrays. Other codes build an array
            // of the named type, which Type.GetType must find or it throws.
            if (typeCode == 1)
            {
                byte[] bytes = new byte[length];
                reader.Read(bytes, 0, length);
                return bytes;
            }

            if (typeCode == 2) return reader.ReadChars(length);

            Array array = Array.CreateInstance(Type.GetType(typeName, true), length);
            FillArray(typeCode, array, length, reader);
            return array;
        }

        private static void FillArray(byte typeCode, Array array, int length, BinaryReader reader)
        {
            // Each element is read with the reader method matching the code, from 3 for bool up to
            // 13 for decimal; an unknown code throws InvalidOperationException.
            for (int i = 0; i < length; i++)
            {
                object value;
                switch (typeCode)
                {
                    case 3:
                        value = reader.ReadBoolean();
                        break;
                    case 4:
                        value = reader.ReadDouble();
                        break;
                    case 5:
                        value = reader.ReadInt16();
                        break;
                    case 6:
                        value = reader.ReadInt32();
                        break;
                    case 7:
                        value = reader.ReadInt64();
                        break;
                    case 8:
                        value = reader.ReadSByte();
                        break;
                    case 9:
                        value = reader.ReadSingle();
                        break;
                    case 10:
                        value = reader.ReadUInt16();
                        break;
                    case 11:
                        value = reader.ReadUInt32();
                        break;
                    case 12:
                        value = reader.ReadUInt64();
                        break;
                    case 13:
                        value = reader.ReadDecimal();
                        break;
                    default:
                        throw new InvalidOperationException();
                }

                // SetValue throws if the boxed value does not fit the array's element type, so the
                // name and code must agree, for example code 6 with an Int32 array.
                array.SetValue(value, i);
            }
        }
    }

    private delegate string ResourceNameProvider();
}
