/*
 * Provides numeric constants and arrays decoded from embedded data. The first call to GetInt32,
 * GetInt64, GetSingle or GetDouble runs ConstantTable's static constructor. That constructor
 * builds the single Instance from the resource named by GetResourceName, passes it through
 * ldllxz.pcmonz, and fills four typed arrays with Load. ReadArray works separately on a
 * caller-supplied byte payload: it transforms the payload the same way and decodes one array with
 * DeserializeArray.
 */
using System;
using System.Reflection;
using System.IO;
namespace Iron.Pdf.Extensions
{
    internal class EncryptedConstants
    {
        private delegate string ResourceNameProvider();
        /// <summary>
        /// Holds the decoded constants. Instance is created once by the static constructor, after
        /// resourceNameProvider is set, because the private constructor needs that provider to name
        /// the resource.
        /// </summary>
        private sealed class ConstantTable
        {
            private static readonly EncryptedConstants.ResourceNameProvider resourceNameProvider;
            public static readonly EncryptedConstants.ConstantTable Instance;
            internal int[] ints;
            internal long[] longs;
            internal float[] floats;
            internal double[] doubles;
            static ConstantTable()
            {
                EncryptedConstants.ConstantTable.resourceNameProvider = new EncryptedConstants.ResourceNameProvider(EncryptedConstants.GetResourceName);
                EncryptedConstants.ConstantTable.Instance = new EncryptedConstants.ConstantTable();
            }
            private ConstantTable()
            {
                MemoryStream stream = ldllxz.pcmonz(typeof(EncryptedConstants.ConstantTable).GetTypeInfo().Assembly.GetManifestResourceStream(EncryptedConstants.ConstantTable.resourceNameProvider()));
                this.Load(stream);
            }
            /// <summary>
            /// Reads four sections in order: ints, longs, floats, doubles. Each starts with an
            /// Int32 count XORed with its own key, and a count of zero or less leaves that array
            /// null. Elements are stored from the last index down to 0. For a count of 3, the first
            /// value read lands at index 2 and the last at index 0. Ints and longs are XORed with a
            /// key, while floats and doubles are read raw.
            /// </summary>
            private void Load(Stream stream)
            {
                BinaryReader binaryReader = new BinaryReader(stream);
                int num = binaryReader.ReadInt32() ^ 1467689200;
                if (num > 0)
                {
                    this.ints = new int[num];
                    num -= 1;
                    while (num >= 0)
                    {
                        this.ints[num] = (binaryReader.ReadInt32() ^ 1862245597);
                        num--;
                    }
                }
                if ((num = (binaryReader.ReadInt32() ^ 1927106163)) > 0)
                {
                    this.longs = new long[num];
                    num -= 1;
                    while (num >= 0)
                    {
                        this.longs[num] = (binaryReader.ReadInt64() ^ 1863599493L);
                        num--;
                    }
                }
                if ((num = (binaryReader.ReadInt32() ^ 455842469)) > 0)
                {
                    this.floats = new float[num];
                    num -= 1;
                    while (num >= 0)
                    {
                        this.floats[num] = binaryReader.ReadSingle();
                        num--;
                    }
                }
                if ((num = (binaryReader.ReadInt32() ^ 2144850841)) > 0)
                {
                    this.doubles = new double[num];
                    num -= 1;
                    while (num >= 0)
                    {
                        this.doubles[num] = binaryReader.ReadDouble();
                        num--;
                    }
                }
            }
            /// <summary>
            /// Payload layout: a type name string, an Int32 count XORed with a key, and a kind
            /// byte. Kind 1 yields a byte array, kind 2 yields a char array from ReadChars (count
            /// is in characters), and any other kind creates an array of the named type filled by
            /// ReadElements. Type.GetType with throwOnError true throws for an unresolvable name,
            /// even for kinds 1 and 2, which never use the type.
            /// </summary>
            internal static Array DeserializeArray(MemoryStream stream)
            {
                BinaryReader binaryReader = new BinaryReader(stream);
                string typeName = binaryReader.ReadString();
                int num = binaryReader.ReadInt32() ^ 743317582;
                byte b = binaryReader.ReadByte();
                Type type = Type.GetType(typeName, true);
                byte[] array;
                Array array2;
                if (b == 1)
                {
                    array = new byte[num];
                    binaryReader.Read(array, 0, num);
                    array2 = array;
                }
                else if (b == 2)
                {
                    array2 = binaryReader.ReadChars(num);
                }
                else
                {
                    array2 = Array.CreateInstance(type, num);
                    EncryptedConstants.ConstantTable.ReadElements(b, array2, num, binaryReader);
                }
                return array2;
            }
            /// <summary>
            /// Maps kinds 3 to 13 to the matching BinaryReader read and stores each boxed value
            /// with SetValue at increasing indexes; any other kind throws InvalidOperationException
            /// before anything is stored for that element.
            /// </summary>
            private static void ReadElements(byte elementKind, Array target, int count, BinaryReader reader)
            {
                int num = 0;
                while (num < count)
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
                    target.SetValue(value, num);
                    num++;
                }
            }
        }
        /// <summary>
        /// Each getter indexes the shared Instance array directly: an out-of-range index throws
        /// IndexOutOfRangeException, and a section with a non-positive count left its array null.
        /// </summary>
        public static int GetInt32(int index)
        {
            return EncryptedConstants.ConstantTable.Instance.ints[index];
        }
        public static long GetInt64(int index)
        {
            return EncryptedConstants.ConstantTable.Instance.longs[index];
        }
        public static float GetSingle(int index)
        {
            return EncryptedConstants.ConstantTable.Instance.floats[index];
        }
        public static double GetDouble(int index)
        {
            return EncryptedConstants.ConstantTable.Instance.doubles[index];
        }
        /// <summary>
        /// The transformed stream is disposed in the finally block even when DeserializeArray
        /// throws, and the exception still reaches the caller.
        /// </summary>
        public static Array ReadArray(byte[] data)
        {
            MemoryStream memoryStream = ldllxz.pcmonz(new MemoryStream(data));
            Array result;
            try
            {
                result = EncryptedConstants.ConstantTable.DeserializeArray(memoryStream);
            }
            finally
            {
                if (memoryStream != null)
                {
                    memoryStream.Dispose();
                }
            }
            return result;
        }
        /// <summary>
        /// Unlike the key-based decoders in the other files, this one XORs every character of its
        /// literal with the fixed value 89 only.
        /// </summary>
        public static string GetResourceName()
        {
            char[] array = "4\u001F867".ToCharArray();
            int num = array.Length;
            while (--num >= 0)
            {
                array[num] = (char)((int)array[num] ^ 89);
            }
            return new string(array);
        }
    }
}
