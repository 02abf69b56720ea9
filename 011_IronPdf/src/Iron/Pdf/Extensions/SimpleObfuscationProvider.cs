/*
 * Loads four numeric constant tables once, when first used, from a compressed manifest resource
 * whose name IronIntegerConstants.GetResourceName builds. It also parses typed arrays written as a
 * length, a type name, a type code and the elements. Other classes reach the tables only through
 * the Instance singleton.
 */
using System;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// loads the constant tables and generated arrays
    /// </summary>
    internal sealed class SimpleObfuscationProvider
    {
        private static readonly ResourceNameGetter _resourceNameGetter;

        /// <summary>
        /// singleton instance
        /// </summary>
        public static readonly SimpleObfuscationProvider Instance;

        internal int[] IntConstants;
        internal long[] LongConstants;
        internal float[] FloatConstants;
        internal double[] DoubleConstants;

        static SimpleObfuscationProvider()
        {
            _resourceNameGetter = new ResourceNameGetter(IronIntegerConstants.GetResourceName);
            // If the resource is missing or unreadable, the exception becomes a
            // TypeInitializationException, and every later access to this type throws as well.
            Instance = new SimpleObfuscationProvider();
        }

        private SimpleObfuscationProvider()
        {
            Stream stream = ResourceDecompressor.Decompress(Assembly.GetExecutingAssembly().GetManifestResourceStream(_resourceNameGetter()));
            LoadArrays(stream);
        }

        /// <summary>
        /// gets the arrays from stream
        /// </summary>
        private void LoadArrays(Stream stream)
        {
            var reader = new BinaryReader(stream);

            // The layout is four sections in fixed order: int, long, float, double. Each has an
            // Int32 count XORed with its own constant, then its values. Int and long values are
            // also XORed, while float and double values are stored raw.
            int count = reader.ReadInt32() ^ 766333887;
            if (count > 0)
            {
                IntConstants = new int[count];
                // Slots fill from last to first, so the first value in the stream lands at the
                // highest index. For example, a count of 3 writes [2], then [1], then [0].
                while (--count >= 0)
                    IntConstants[count] = reader.ReadInt32() ^ 387155226;
            }

            count = reader.ReadInt32() ^ 18913644;
            // A count of zero or less leaves that table null, and no values are read for it.
            if (count > 0)
            {
                LongConstants = new long[count];
                while (--count >= 0)
                    LongConstants[count] = reader.ReadInt64() ^ 491471384L;
            }

            count = reader.ReadInt32() ^ 932170937;
            if (count > 0)
            {
                FloatConstants = new float[count];
                while (--count >= 0)
                    FloatConstants[count] = reader.ReadSingle();
            }

            count = reader.ReadInt32() ^ 1532926577;
            if (count > 0)
            {
                DoubleConstants = new double[count];
                while (--count >= 0)
                    DoubleConstants[count] = reader.ReadDouble();
            }
        }
        
        internal static Array GetArrayFromStream(Stream stream)
        {
            var br = new BinaryReader(stream);
            // The header holds the element count XORed with a combined constant, the
            // assembly-qualified type name and a one-byte type code.
            var len = br.ReadInt32() ^ (632407552 ^ 309944572);
            string arrayTypeName = br.ReadString();
            byte arrayType = br.ReadByte();

            // Codes 1 (bytes) and 2 (chars) are read directly, so the type name is never resolved
            // for them.
            if (arrayType == 1)
            {
                byte[] bytes = new byte[len];
                br.Read(bytes, 0, len);
                return bytes;
            }

            if (arrayType == 2)
                return br.ReadChars(len);

            // Type.GetType with throwOnError true throws if the name cannot be resolved.
            Array array = Array.CreateInstance(Type.GetType(arrayTypeName, true), len);
            ReadArray(arrayType, array, len, br);
            return array;
        }

        /// <summary>
        /// Codes 3 to 13 each pick one BinaryReader read per element, and any other code throws
        /// InvalidOperationException. SetValue throws InvalidCastException if the boxed value does
        /// not fit the array's element type.
        /// </summary>
        private static void ReadArray(byte arrayType, Array array, int length, BinaryReader br)
        {
            int i = 0;
            object cellValue;
            while (i < length)
            {
                cellValue = null;
                switch (arrayType)
                {
                    case 3:
                        cellValue = br.ReadBoolean();
                        break;
                    case 4:
                        cellValue = br.ReadDouble();
                        break;
                    case 5:
                        cellValue = br.ReadInt16();
                        break;
                    case 6:
                        cellValue = br.ReadInt32();
                        break;
                    case 7:
                        cellValue = br.ReadInt64();
                        break;
                    case 8:
                        cellValue = br.ReadSByte();
                        break;
                    case 9:
                        cellValue = br.ReadSingle();
                        break;
                    case 10:
                        cellValue = br.ReadUInt16();
                        break;
                    case 11:
                        cellValue = br.ReadUInt32();
                        break;
                    case 12:
                        cellValue = br.ReadUInt64();
                        break;
                    case 13:
                        cellValue = br.ReadDecimal();
                        break;
                    default:
                        throw new InvalidOperationException();
                }
                array.SetValue(cellValue, i);
                i++;
            }
        }

        private delegate string ResourceNameGetter();
    }
}
