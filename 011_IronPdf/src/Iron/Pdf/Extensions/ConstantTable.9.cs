/*
 * Serves int, long, float and double constants by index from an embedded resource, and rebuilds
 * typed arrays from byte blobs. The nested Table singleton is built on first use. Its static
 * constructor creates the resource-name delegate before the instance, because the instance
 * constructor needs it to open the resource. That stream goes through bortsj.lubuly and the four
 * arrays are loaded in a fixed order. ReadArray sends a caller's bytes through the same
 * bortsj.lubuly call and parses a header of type name, length and kind before the elements.
 */
using System;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal class ConstantTable
    {
        /// <summary>
        /// Each getter indexes straight into the loaded array, so an index at or beyond the stored
        /// count throws IndexOutOfRangeException, and a section whose stored count was zero or less
        /// left its array null.
        /// </summary>
        public static int GetInt32(int index) => Table.Instance.ints[index];
        public static long GetInt64(int index) => Table.Instance.longs[index];
        public static float GetSingle(int index) => Table.Instance.floats[index];
        public static double GetDouble(int index) => Table.Instance.doubles[index];

        /// <summary>
        /// The element type of the result depends on the header's kind byte: kind 1 gives a byte
        /// array and kind 2 a char array directly, while kinds 3 to 13 fill an array of the named
        /// type.
        /// </summary>
        public static Array ReadArray(byte[] data)
        {
            using (MemoryStream stream = bortsj.lubuly(new MemoryStream(data)))
            {
                return Table.ReadArray(stream);
            }
        }

        public static string DecodeResourceName()
        {
            // Each character is XORed with the same constant, walking from the last to the first;
            // the result is the manifest resource name that Table opens.
            char[] chars = "ÁÂåïÜ".ToCharArray();
            int index = chars.Length;
            while (--index >= 0) chars[index] = (char)(chars[index] ^ 136);
            return new string(chars);
        }

        private sealed class Table
        {
            /// <summary>
            /// Counts, int values and long values are stored XORed with these fixed keys, and
            /// reading XORs them again to recover the plain number.
            /// </summary>
            private const int Int32CountKey = -1893531291 ^ -416680461;
            private const int Int32ValueKey = 527062386;
            private const int Int64CountKey = 1750666141;
            private const long Int64ValueKey = 1627157574L;
            private const int SingleCountKey = 56756922 << 5;
            private const int DoubleCountKey = 733465760;
            private const int ArrayLengthKey = 2019863037;

            /// <summary>
            /// This is assigned before Instance in the static constructor, since the instance
            /// constructor invokes it.
            /// </summary>
            private static readonly ResourceNameDecoder resourceNameDecoder;
            public static readonly Table Instance;
            internal int[] ints;
            internal long[] longs;
            internal float[] floats;
            internal double[] doubles;

            static Table()
            {
                resourceNameDecoder = new ResourceNameDecoder(DecodeResourceName);
                Instance = new Table();
            }

            private Table()
            {
                MemoryStream stream = bortsj.lubuly(typeof(Table).GetTypeInfo().Assembly.GetManifestResourceStream(resourceNameDecoder.Invoke()));
                Load(stream);
            }

            /// <summary>
            /// Sections must be read in this order: int, long, float, double, each being a keyed
            /// Int32 count followed by that many values.
            /// </summary>
            private void Load(Stream stream)
            {
                var reader = new BinaryReader(stream);

                // Values are filled last index first: the loop pre-decrements, so with count 3 the
                // first value read lands in ints[2] and the last in ints[0].
                int count = reader.ReadInt32() ^ Int32CountKey;
                if (count > 0)
                {
                    ints = new int[count];
                    while (--count >= 0) ints[count] = reader.ReadInt32() ^ Int32ValueKey;
                }

                count = reader.ReadInt32() ^ Int64CountKey;
                if (count > 0)
                {
                    longs = new long[count];
                    while (--count >= 0) longs[count] = reader.ReadInt64() ^ Int64ValueKey;
                }

                // Float and double values are read raw; only their counts are keyed.
                count = reader.ReadInt32() ^ SingleCountKey;
                if (count > 0)
                {
                    floats = new float[count];
                    while (--count >= 0) floats[count] = reader.ReadSingle();
                }

                count = reader.ReadInt32() ^ DoubleCountKey;
                if (count > 0)
                {
                    doubles = new double[count];
                    while (--count >= 0) doubles[count] = reader.ReadDouble();
                }
            }

            /// <summary>
            /// Header layout: a length-prefixed type name, a keyed Int32 length, then one kind
            /// byte.
            /// </summary>
            internal static Array ReadArray(MemoryStream stream)
            {
                var reader = new BinaryReader(stream);
                string typeName = reader.ReadString();
                int length = reader.ReadInt32() ^ ArrayLengthKey;
                byte kind = reader.ReadByte();
                // The type is resolved before the kind check with throwOnError true, so an
                // unresolvable name throws even for kinds 1 and 2, which never use it.
                Type elementType = Type.GetType(typeName, true);
                if (kind == 1)
                {
                    var bytes = new byte[length];
                    reader.Read(bytes, 0, length);
                    return bytes;
                }
                if (kind == 2) return reader.ReadChars(length);
                // SetValue throws if a boxed value read for the kind can't be stored in an array
                // of the named type.
                Array array = Array.CreateInstance(elementType, length);
                ReadElements(kind, array, length, reader);
                return array;
            }

            /// <summary>
            /// The kind is checked per element, so an unknown kind throws InvalidOperationException
            /// on the first element but not at all when length is 0.
            /// </summary>
            private static void ReadElements(byte kind, Array array, int length, BinaryReader reader)
            {
                for (int index = 0; index < length; index++)
                {
                    object value;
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
                    array.SetValue(value, index);
                }
            }
        }

        private delegate string ResourceNameDecoder();
    }
}
