/*
 * Serves int, long, float and double constants by index from a table loaded once from an embedded
 * assembly resource, and rebuilds typed arrays from byte blobs. ConstantTable's static constructor
 * binds the resource-name delegate to the parameterless mkhgyn, then builds the shared instance,
 * whose constructor opens the resource stream and calls Load. The index getters read the loaded
 * arrays directly; the byte-array mkhgyn goes through ReadArray and ReadValues, which read a type
 * name, a masked length and a kind code that chooses how each element is read.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.IO;
    using System.Reflection;

    internal sealed class oqlkwl
    {
        #region Delegates

        private delegate string ResourceNameProvider();
        #endregion

        #region Non-Public Members

        internal static int mkhgyn(int id)
        {
            // If the resource declared zero or fewer ints, ints stays null and any lookup throws
            // NullReferenceException; an index past the end throws IndexOutOfRangeException.
            return ConstantTable.Instance.ints[id];
        }

        internal static long axbg(int id)
        {
            return ConstantTable.Instance.longs[id];
        }

        internal static float axbh(int id)
        {
            return ConstantTable.Instance.floats[id];
        }

        internal static double axbi(int id)
        {
            return ConstantTable.Instance.doubles[id];
        }

        internal static Array mkhgyn(byte[] data)
        {
            // The using block disposes the wrapped stream after ReadArray returns.
            using (var memoryStream = oqlkws.mkhgyn(new MemoryStream(data)))
            {
                return ConstantTable.ReadArray(memoryStream);
            }
        }
        internal static string mkhgyn()
        {
            var array = "ÕÔëÝ".ToCharArray();

            int num = array.Length;
            while (--num >= 0)
            {
                // Every character is XORed with the same fixed mask, from the last index to the
                // first; the result is the resource name ConstantTable opens.
                array[num] ^= '\u0098';
            }

            return new string(array);
        }
        #endregion

        #region Private Type Defintions

        private sealed class ConstantTable
        {
            #region Static Fields

            private static readonly ResourceNameProvider resourceName;

            public static readonly ConstantTable Instance;

            #endregion

            #region Instance Fields

            internal int[] ints;

            internal long[] longs;

            internal float[] floats;

            internal double[] doubles;

            #endregion

            #region Constructors

            static ConstantTable()
            {
                resourceName = new ResourceNameProvider(oqlkwl.mkhgyn);
                // resourceName must be assigned first because the instance constructor calls it.
                Instance = new ConstantTable();
            }

            private ConstantTable()
            {
                MemoryStream stream = oqlkws.mkhgyn(typeof(ConstantTable).GetTypeInfo().Assembly.GetManifestResourceStream(resourceName()));
                Load(stream);
            }

            #endregion

            #region Non-Public Members

            private void Load(Stream stream)
            {
                var reader = new BinaryReader(stream);

                // Each section starts with a count XORed with its own mask; a count of zero or
                // less leaves that array null and reads no values.
                int count = reader.ReadInt32() ^ 643689971;
                if (count > 0)
                {
                    ints = new int[count];
                    // Values fill from the last index down, so with count 3 the next three reads
                    // land in slots 2, 1 and 0.
                    while (--count >= 0)
                    {
                        ints[count] = reader.ReadInt32() ^ 628224331;
                    }
                }

                count = reader.ReadInt32() ^ 794573387;
                if (count > 0)
                {
                    longs = new long[count];
                    while (--count >= 0)
                    {
                        // The mask is a positive int widened to long, so only the low 32 bits of
                        // each value change.
                        longs[count] = reader.ReadInt64() ^ 1938657681;
                    }
                }

                count = reader.ReadInt32() ^ 1313536039;
                if (count > 0)
                {
                    floats = new float[count];
                    while (--count >= 0)
                    {
                        // Floats and doubles are read as stored, with no mask.
                        floats[count] = reader.ReadSingle();
                    }
                }

                count = reader.ReadInt32() ^ 1016672286;
                if (count > 0)
                {
                    doubles = new double[count];
                    while (--count >= 0)
                    {
                        doubles[count] = reader.ReadDouble();
                    }
                }
            }

            internal static Array ReadArray(MemoryStream stream)
            {
                var binaryReader = new BinaryReader(stream);
                string typeName = binaryReader.ReadString();
                // The length is masked like the table counts; the kind byte after it chooses how
                // the elements are read.
                int count = binaryReader.ReadInt32() ^ 790597934;
                byte kind = binaryReader.ReadByte();
                // The type name is resolved before the kind is checked, so even byte and char data
                // throws when the name does not resolve.
                Type type = Type.GetType(typeName, true);

                if (kind == 1)
                {
                    var bytes = new byte[count];
                    // BinaryReader.Read fills up to count bytes from the current position.
                    binaryReader.Read(bytes, 0, count);
                    return bytes;
                }

                if (kind == 2)
                {
                    return binaryReader.ReadChars(count);
                }

                // Other kinds build an array of the named type; each value read must be assignable
                // to it or SetValue throws.
                Array array = Array.CreateInstance(type, count);
                ReadValues(kind, array, count, binaryReader);
                return array;
            }

            private static void ReadValues(byte kind, Array array, int count, BinaryReader reader)
            {
                int index = 0;
                while (index < count)
                {
                    object value;
                    // Kinds 3 to 13 each pick one BinaryReader method; any other kind throws on
                    // the first element, while a count of zero returns without reading.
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
                    index++;
                }
            }
            #endregion
        }

        #endregion
    }
}
