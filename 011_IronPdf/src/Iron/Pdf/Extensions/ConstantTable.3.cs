/*
 * Builds four typed arrays of numeric constants the first time Store.Instance is touched, reading
 * them from a manifest resource of the executing assembly, and serves them by index through
 * GetInt32, GetInt64, GetSingle and GetDouble. The resource name comes from GetResourceName
 * through a delegate, and the resource stream goes through grxiww.mrrwmu before Load reads it with
 * a BinaryReader. DecodeArray works apart from that table: it turns a caller's byte buffer into a
 * typed array through ReadArray and FillArray, where a kind byte picks how each element is read.
 */
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal class ConstantTable
    {
        private delegate string ResourceNameProvider();

        private sealed class Store
        {
            /// <summary>
            /// Static field initializers run in textual order, so this delegate is set before the
            /// Instance initializer runs the constructor; moving it below Instance would leave it
            /// null when the constructor calls it.
            /// </summary>
            private static readonly ResourceNameProvider resourceNameProvider = ConstantTable.GetResourceName;

            public static readonly Store Instance = new Store();

            internal int[] Int32Values;

            internal long[] Int64Values;

            internal float[] SingleValues;

            internal double[] DoubleValues;

            /// <summary>
            /// An explicit static constructor, even an empty one, stops the type being marked
            /// beforefieldinit, so the resource is loaded only on first access to a Store member
            /// and not earlier.
            /// </summary>
            static Store()
            {
            }

            private Store()
            {
                Stream stream = grxiww.mrrwmu(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceNameProvider()));
                Load(stream);
            }

            /// <summary>
            /// The four sections come in a fixed order (Int32, Int64, Single, Double). Each starts
            /// with a count XORed with a constant, and a count of zero or less leaves that array
            /// null, so a later Get call for that type throws NullReferenceException.
            /// </summary>
            private void Load(Stream input)
            {
                var br = new BinaryReader(input);
                int num = br.ReadInt32() ^ (931451959 - 138272126);
                if (num > 0)
                {
                    Int32Values = new int[num];
                    // The loop fills from the end: for a count of 3 the values read go to indices
                    // 2, 1 and then 0.
                    for (; num-- > 0;)
                        Int32Values[num] = br.ReadInt32() ^ (1932775865 - 524844707);
                }
                num = br.ReadInt32() ^ 398085740;
                if (num > 0)
                {
                    Int64Values = new long[num];
                    for (; num-- > 0;)
                        Int64Values[num] = br.ReadInt64() ^ (456076879 + 585938404);
                }
                num = br.ReadInt32() ^ 961916535;
                if (num > 0)
                {
                    SingleValues = new float[num];
                    for (; num-- > 0;)
                        SingleValues[num] = br.ReadSingle();
                }
                num = br.ReadInt32() ^ 1324261446;
                if (num > 0)
                {
                    DoubleValues = new double[num];
                    for (; num-- > 0;)
                        DoubleValues[num] = br.ReadDouble();
                }
            }

            /// <summary>
            /// The layout is a masked length, a type name string and a kind byte. Kinds 1 and 2
            /// return byte[] and char[] at once, and the type name is read then only to move past
            /// it.
            /// </summary>
            internal static System.Array ReadArray(Stream input)
            {
                var br = new BinaryReader(input);
                int length = br.ReadInt32() ^ 1299010659;
                string typeName = br.ReadString();
                byte kind = br.ReadByte();
                if (kind == 1)
                {
                    byte[] bytes = new byte[length];
                    br.Read(bytes, 0, length);
                    return bytes;
                }
                if (kind == 2)
                    return br.ReadChars(length);
                // GetType with throwOnError set throws if the name can't be resolved, rather than
                // passing null to CreateInstance.
                System.Array arr = System.Array.CreateInstance(System.Type.GetType(typeName, true), length);
                FillArray(kind, arr, length, br);
                return arr;
            }

            /// <summary>
            /// Reads count elements with the reader that kind selects, boxes each one and stores it
            /// with SetValue at increasing indices. A count of zero reads nothing, so even an
            /// unknown kind throws InvalidOperationException only when there is at least one
            /// element.
            /// </summary>
            private static void FillArray(byte kind, System.Array target, int count, BinaryReader reader)
            {
                int num = 0;
                while (num < count)
                {
                    object obj;
                    switch (kind)
                    {
                        case 3:
                            obj = reader.ReadBoolean();
                            break;
                        case 4:
                            obj = reader.ReadDouble();
                            break;
                        case 5:
                            obj = reader.ReadInt16();
                            break;
                        case 6:
                            obj = reader.ReadInt32();
                            break;
                        case 7:
                            obj = reader.ReadInt64();
                            break;
                        case 8:
                            obj = reader.ReadSByte();
                            break;
                        case 9:
                            obj = reader.ReadSingle();
                            break;
                        case 10:
                            obj = reader.ReadUInt16();
                            break;
                        case 11:
                            obj = reader.ReadUInt32();
                            break;
                        case 12:
                            obj = reader.ReadUInt64();
                            break;
                        case 13:
                            obj = reader.ReadDecimal();
                            break;
                        default:
                            throw new System.InvalidOperationException();
                    }
                    target.SetValue(obj, num);
                    num++;
                }
            }
        }
        /// <summary>
        /// The index must be within the array that Load built; out-of-range indices throw
        /// IndexOutOfRangeException.
        /// </summary>
        public static int GetInt32(int index)
        {
            return Store.Instance.Int32Values[index];
        }
        public static long GetInt64(int index)
        {
            return Store.Instance.Int64Values[index];
        }
        
        public static float GetSingle(int index)
        {
            return Store.Instance.SingleValues[index];
        }
        
        public static double GetDouble(int index)
        {
            return Store.Instance.DoubleValues[index];
        }
        
        /// <summary>
        /// The stream returned by grxiww.mrrwmu is disposed by the using block once ReadArray has
        /// read the whole array.
        /// </summary>
        public static System.Array DecodeArray(byte[] data)
        {
            using (Stream stream = grxiww.mrrwmu(new MemoryStream(data)))
                return Store.ReadArray(stream);
        }
        
        public static string GetResourceName()
        {
            char[] chars = "ÝæÿåÉ".ToCharArray();
            int num = chars.Length;
            // Each character is XORed with 135, from the last to the first, to get the resource
            // name.
            while ((num--) > 0)
                chars[num] = (char)(chars[num] ^ 135);
            return new string(chars);
        }
    }
}
