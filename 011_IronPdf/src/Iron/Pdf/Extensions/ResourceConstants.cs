/*
 * Serves typed constants and arrays that are stored in binary form in embedded resources. The int,
 * long, float and double getters index into a singleton ConstantTable. That table is built once
 * from a manifest resource whose name comes from DecodeResourceName, with the stream passed
 * through xgmiec.lbcldx. ReadArray decodes one serialized array from a byte buffer passed through
 * the same call. Both formats XOR their counts with fixed constants. An out-of-range index, or a
 * section whose decoded count was not positive, throws from the getters.
 */
#region

using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;

#endregion

namespace Iron.Pdf.Extensions
{
    /// <exclude />
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class ResourceConstants
    {
        private delegate string NameProvider();

        public static int GetInt32(int index)
        {
            return ConstantTable.Instance.ints[index];
        }

        public static long GetInt64(int index)
        {
            return ConstantTable.Instance.longs[index];
        }

        public static float GetSingle(int index)
        {
            return ConstantTable.Instance.floats[index];
        }

        public static double GetDouble(int index)
        {
            return ConstantTable.Instance.doubles[index];
        }

        public static Array ReadArray(byte[] data)
        {
            // The using block disposes the wrapped stream once the array has been read.
            using (Stream stream = xgmiec.lbcldx(new MemoryStream(data)))
            {
                return ConstantTable.ReadArray(stream);
            }
        }

        public static string DecodeResourceName()
        {
            char[] chars = "Úì÷ü".ToCharArray();
            int i = chars.Length;
            while (--i >= 0)
            {
                // Each character is XORed with 157 to form the resource name.
                chars[i] = (char)(chars[i] ^ 157);
            }
            return new string(chars);
        }

        private sealed class ConstantTable
        {
            /// <summary>
            /// Static initializers run in textual order, so this delegate must be declared before
            /// Instance. Otherwise the constructor would call a null delegate.
            /// </summary>
            private static readonly NameProvider ResourceNameProvider = DecodeResourceName;
            public static readonly ConstantTable Instance = new ConstantTable();

            internal int[] ints;
            internal long[] longs;
            internal float[] floats;
            internal double[] doubles;

            private ConstantTable()
            {
                Stream stream = xgmiec.lbcldx(Assembly.GetExecutingAssembly().GetManifestResourceStream(ResourceNameProvider()));
                Load(stream);
            }

            private void Load(Stream stream)
            {
                var reader = new BinaryReader(stream);

                // There are four sections, each a count XORed with its own constant, followed by
                // the elements. A decoded count of zero or less leaves that array null, and its
                // getter then throws NullReferenceException.
                int count = reader.ReadInt32() ^ 919812554;
                if (count > 0)
                {
                    ints = new int[count];
                    // Elements are stored in reverse. With a decoded count of 3, the loop fills
                    // ints[2], ints[1] and then ints[0].
                    while (--count >= 0)
                    {
                        ints[count] = reader.ReadInt32() ^ 91617358;
                    }
                }

                count = reader.ReadInt32() ^ 1237190512;
                if (count > 0)
                {
                    longs = new long[count];
                    while (--count >= 0)
                    {
                        longs[count] = reader.ReadInt64() ^ 99633028L;
                    }
                }

                count = reader.ReadInt32() ^ 1391068152;
                if (count > 0)
                {
                    floats = new float[count];
                    while (--count >= 0)
                    {
                        // Floats and doubles are read as raw values, while ints and longs are
                        // XORed per element.
                        floats[count] = reader.ReadSingle();
                    }
                }

                count = reader.ReadInt32() ^ 701239469;
                if (count > 0)
                {
                    doubles = new double[count];
                    while (--count >= 0)
                    {
                        doubles[count] = reader.ReadDouble();
                    }
                }
            }

            internal static Array ReadArray(Stream stream)
            {
                var reader = new BinaryReader(stream);
                // The layout is an XORed element count, a type name, a one-byte kind, and then the
                // elements.
                int length = reader.ReadInt32() ^ 482255734;
                string typeName = reader.ReadString();
                byte kind = reader.ReadByte();
                // Kinds 1 and 2 are read in bulk as byte and char arrays.
                if (kind == 1)
                {
                    byte[] bytes = new byte[length];
                    reader.Read(bytes, 0, length);
                    return bytes;
                }
                if (kind == 2)
                {
                    return reader.ReadChars(length);
                }
                // Type.GetType is called with throwOnError, so an unresolvable type name throws
                // instead of returning null.
                Array array = Array.CreateInstance(Type.GetType(typeName, true), length);
                ReadElements(kind, array, length, reader);
                return array;
            }

            private static void ReadElements(byte kind, Array array, int length, BinaryReader reader)
            {
                for (int i = 0; i < length; i++)
                {
                    object value;
                    // Kinds 3 to 13 map to the BinaryReader primitive readers. Any other kind
                    // throws InvalidOperationException at the first element, so an array with
                    // length 0 never reaches the check.
                    switch (kind)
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
                    // SetValue boxes the value and needs it to match the element type created from
                    // the type name.
                    array.SetValue(value, i);
                }
            }
        }
    }
}
