/*
 * Serves numeric constants and typed arrays that are stored in an embedded resource. The nested
 * Store singleton is built on first use. Its static constructor sets up a resource-name delegate,
 * and its private constructor opens that manifest resource, passes it through ttiubt.gxkfeg and
 * fills four typed arrays. The static getters then index those arrays directly. ReadArray parses a
 * buffer supplied by the caller, which records its own element type and encoding kind, but calling
 * into Store still runs Store's static constructor first.
 */
using System;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal class ConstantTable
    {
        /// <summary>
        /// The first access to Store.Instance triggers the one-time resource load. An index outside
        /// the loaded range throws IndexOutOfRangeException. If the stored count was zero or
        /// negative, the array is never allocated, so every call throws NullReferenceException; the
        /// same holds for the three getters below.
        /// </summary>
        public static int GetInt32(int index)
        {
            return ConstantTable.Store.Instance.int32Values[index];
        }

        public static long GetInt64(int index)
        {
            return ConstantTable.Store.Instance.int64Values[index];
        }

        public static float GetSingle(int index)
        {
            return ConstantTable.Store.Instance.singleValues[index];
        }

        public static double GetDouble(int index)
        {
            return ConstantTable.Store.Instance.doubleValues[index];
        }

        /// <summary>
        /// The buffer is wrapped in a MemoryStream and passed through ttiubt.gxkfeg before parsing.
        /// The stream that comes back is disposed once the array has been built.
        /// </summary>
        public static Array ReadArray(byte[] data)
        {
            using (MemoryStream memoryStream = ttiubt.gxkfeg(new MemoryStream(data)))
            {
                return ConstantTable.Store.ReadArray(memoryStream);
            }
        }

        /// <summary>
        /// Rebuilds the resource name by XOR-ing every character with one fixed key. It walks from
        /// the last character to the first, which does not change the result.
        /// </summary>
        public static string DecodeResourceName()
        {
            char[] array = "ÐÑðÕù".ToCharArray();
            int num = array.Length;
            while ((num = num - 1) >= 0)
            {
                array[num] = (char)((int)array[num] ^ 157);
            }
            return new string(array);
        }

        private sealed class Store
        {
            private static readonly ConstantTable.ResourceNameProvider resourceNameProvider;

            public static readonly ConstantTable.Store Instance;

            internal int[] int32Values;

            internal long[] int64Values;

            internal float[] singleValues;

            internal double[] doubleValues;

            static Store()
            {
                // Order matters here. The delegate must be assigned before Instance is
                // constructed, because the private constructor calls it; swapping these two lines
                // would invoke a null delegate.
                ConstantTable.Store.resourceNameProvider = new ConstantTable.ResourceNameProvider(ConstantTable.DecodeResourceName);
                ConstantTable.Store.Instance = new ConstantTable.Store();
            }

            private Store()
            {
                // The resource is looked up in the assembly that declares Store.
                MemoryStream memoryStream = ttiubt.gxkfeg(typeof(ConstantTable.Store).GetTypeInfo().Assembly.GetManifestResourceStream(ConstantTable.Store.resourceNameProvider()));
                this.Load(memoryStream);
            }

            /// <summary>
            /// Reads four sections in a fixed order: int32, int64, single, double. Each section
            /// starts with an Int32 count XOR-ed with a key specific to that section. Elements are
            /// stored from the highest index down to 0, so the first value in the stream lands at
            /// the end of the array. For example, a decoded count of 3 fills [2], then [1], then
            /// [0]. Int32 and Int64 elements are XOR-ed with their own keys, while floats and
            /// doubles are read raw.
            /// </summary>
            private void Load(Stream stream)
            {
                BinaryReader binaryReader = new BinaryReader(stream);
                int num = binaryReader.ReadInt32() ^ 2133471759;
                if (num > 0)
                {
                    this.int32Values = new int[num];
                    // The decrement happens before the comparison, so the first write goes to
                    // index count - 1 and the loop ends after index 0.
                    while ((num = num - 1) >= 0)
                    {
                        this.int32Values[num] = binaryReader.ReadInt32() ^ 851780210;
                    }
                }
                num = binaryReader.ReadInt32() ^ 435458511;
                if (num > 0)
                {
                    this.int64Values = new long[num];
                    while ((num = num - 1) >= 0)
                    {
                        this.int64Values[num] = binaryReader.ReadInt64() ^ 15292775L;
                    }
                }
                num = binaryReader.ReadInt32() ^ 1876469224;
                if (num > 0)
                {
                    this.singleValues = new float[num];
                    while ((num = num - 1) >= 0)
                    {
                        this.singleValues[num] = binaryReader.ReadSingle();
                    }
                }
                num = binaryReader.ReadInt32() ^ 178974124;
                if (num > 0)
                {
                    this.doubleValues = new double[num];
                    while ((num = num - 1) >= 0)
                    {
                        this.doubleValues[num] = binaryReader.ReadDouble();
                    }
                }
            }

            /// <summary>
            /// The layout is a length-prefixed type name, an Int32 length XOR-ed with a key, one
            /// kind byte, then the payload. Type.GetType is called with throwOnError true, so an
            /// unresolvable name throws even for kinds 1 and 2, which never use the resolved type.
            /// </summary>
            internal static Array ReadArray(MemoryStream stream)
            {
                BinaryReader binaryReader = new BinaryReader(stream);
                string elementTypeName = binaryReader.ReadString();
                int length = binaryReader.ReadInt32() ^ 1194237260;
                byte elementKind = binaryReader.ReadByte();
                Type elementType = Type.GetType(elementTypeName, true);
                if (elementKind == 1)
                {
                    byte[] bytes = new byte[length];
                    // If the stream ends early, Read returns fewer bytes and the remaining entries
                    // stay zero.
                    binaryReader.Read(bytes, 0, length);
                    return bytes;
                }
                if (elementKind == 2)
                {
                    // ReadChars decodes with the reader's default UTF-8 encoding, so the length
                    // counts characters, not bytes.
                    return binaryReader.ReadChars(length);
                }
                Array array = Array.CreateInstance(elementType, length);
                ConstantTable.Store.FillArray(elementKind, array, length, binaryReader);
                return array;
            }

            /// <summary>
            /// Each kind maps to one BinaryReader primitive, and the boxed value is stored with
            /// Array.SetValue. An unknown kind throws InvalidOperationException on the first
            /// element. A zero-length array returns without ever checking the kind.
            /// </summary>
            private static void FillArray(byte elementKind, Array array, int length, BinaryReader reader)
            {
                for (int i = 0; i < length; i++)
                {
                    object value;
                    switch (elementKind)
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
                    array.SetValue(value, i);
                }
            }
        }

        private delegate string ResourceNameProvider();
    }
}
