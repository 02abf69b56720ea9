/*
 * Serves int, long, float and double constants by index from a pool loaded once from an embedded
 * resource, and parses typed arrays from byte blobs. The resource stream and each blob pass
 * through esmedh.sdlaqw before parsing. The pool is a lazy singleton built by its static
 * constructor, so the first call to any accessor triggers the whole read.
 */
using System;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal class esmecx
    {
        /// <summary>
        /// Each accessor throws IndexOutOfRangeException for an index outside its array. It throws
        /// NullReferenceException if that section's count was zero or negative, because the array
        /// is then never created.
        /// </summary>
        public static int sdlaow(int index)
        {
            return ConstantPool.Instance.ints[index];
        }

        public static long sdlaox(int index)
        {
            return ConstantPool.Instance.longs[index];
        }

        public static float sdlaoy(int index)
        {
            return ConstantPool.Instance.floats[index];
        }

        public static double sdlaoz(int index)
        {
            return ConstantPool.Instance.doubles[index];
        }

        /// <summary>
        /// The stream returned by esmedh.sdlaqw is disposed when parsing ends. The result is a byte
        /// array, a char array, or an array of the type named inside the blob.
        /// </summary>
        public static Array sdlapa(byte[] data)
        {
            using Stream stream = esmedh.sdlaqw(new MemoryStream(data));
            return ConstantPool.ReadArray(stream);
        }

        /// <summary>
        /// Builds the pool's resource name by XORing every character of the literal with 137.
        /// </summary>
        public static string sdlapb()
        {
            char[] array = "êÊæÑÛ".ToCharArray();
            int num = array.Length;
            while (--num >= 0)
            {
                array[num] = (char)(array[num] ^ 137);
            }
            return new string(array);
        }

        private delegate string ResourceNameProvider();

        private sealed class ConstantPool
        {
            private static readonly ResourceNameProvider resourceNameProvider;
            public static readonly ConstantPool Instance;

            internal int[] ints;
            internal long[] longs;
            internal float[] floats;
            internal double[] doubles;

            /// <summary>
            /// resourceNameProvider is set first because the constructor reads it to open the
            /// resource.
            /// </summary>
            static ConstantPool()
            {
                resourceNameProvider = new ResourceNameProvider(sdlapb);
                Instance = new ConstantPool();
            }

            private ConstantPool()
            {
                Stream stream = esmedh.sdlaqw(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceNameProvider()));
                Load(stream);
            }

            /// <summary>
            /// The four sections must be read in this order: ints, longs, floats, doubles. Each
            /// section starts with a count XORed with its own mask.
            /// </summary>
            private void Load(Stream stream)
            {
                BinaryReader binaryReader = new BinaryReader(stream);
                int count = binaryReader.ReadInt32() ^ 1884083806;
                if (count > 0)
                {
                    ints = new int[count];
                    // Values fill the array from the last index down, so the first value in the
                    // stream lands at the highest index. With a count of 3 they go to indices 2, 1
                    // and 0.
                    while (--count >= 0)
                    {
                        // Ints and longs are also unmasked with a fixed XOR, while floats and
                        // doubles are stored exactly as read.
                        ints[count] = binaryReader.ReadInt32() ^ 2093401225;
                    }
                }
                count = binaryReader.ReadInt32() ^ 776583435;
                if (count > 0)
                {
                    longs = new long[count];
                    while (--count >= 0)
                    {
                        longs[count] = binaryReader.ReadInt64() ^ 1641779004L;
                    }
                }
                count = binaryReader.ReadInt32() ^ 1279756822;
                if (count > 0)
                {
                    floats = new float[count];
                    while (--count >= 0)
                    {
                        floats[count] = binaryReader.ReadSingle();
                    }
                }
                count = binaryReader.ReadInt32() ^ 726574147;
                if (count > 0)
                {
                    // The inner loop ends with count at -1, so this outer loop makes exactly one
                    // pass.
                    while (count > 0)
                    {
                        doubles = new double[count];
                        while (--count >= 0)
                        {
                            doubles[count] = binaryReader.ReadDouble();
                        }
                    }
                }
            }

            /// <summary>
            /// A blob holds a masked element count, then a type name, then a kind byte that selects
            /// how the elements are read.
            /// </summary>
            internal static Array ReadArray(Stream stream)
            {
                BinaryReader binaryReader = new BinaryReader(stream);
                int length = binaryReader.ReadInt32() ^ 1654210458;
                // The type name is read even for kinds 1 and 2, so that the reader reaches the
                // kind byte.
                string typeName = binaryReader.ReadString();
                byte kind = binaryReader.ReadByte();
                if (kind == 1)
                {
                    byte[] result = new byte[length];
                    binaryReader.Read(result, 0, length);
                    return result;
                }
                if (kind == 2)
                {
                    return binaryReader.ReadChars(length);
                }
                // Type.GetType with true throws if the name cannot be resolved, rather than
                // returning null.
                Array array = Array.CreateInstance(Type.GetType(typeName, true), length);
                ReadElements(kind, array, length, binaryReader);
                return array;
            }

            /// <summary>
            /// Kinds 3 to 13 each map to one BinaryReader method, and any other kind throws
            /// InvalidOperationException. SetValue boxes each value into the typed array at its
            /// index.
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
    }
}
