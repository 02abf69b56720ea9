/*
 * Serves numeric constants by index and rebuilds typed arrays from byte blobs. On first use,
 * ConstantTable reads the resource named by dkqlkt through vmgemi.dkqlnw, and Load fills the int,
 * long, float and double arrays in that order. Each section is preceded by an XOR-masked count.
 * dkqlko through dkqlkr index those arrays. dkqlks decodes its own byte array, but calling
 * ConstantTable.ReadArray still runs the static constructor, so the resource table is loaded then
 * too.
 */
using System;
using System.IO;
using System.Reflection;
namespace Iron.Pdf.Extensions
{
    internal class vmgely
    {
        private delegate string ResourceNameProvider();
        private sealed class ConstantTable
        {
            private static readonly ResourceNameProvider resourceNameProvider;
            public static readonly ConstantTable Instance;
            internal int[] ints;
            internal long[] longs;
            internal float[] floats;
            internal double[] doubles;
            static ConstantTable()
            {
                // The provider is assigned before Instance is created because the instance
                // constructor uses it to name the resource.
                resourceNameProvider = new ResourceNameProvider(vmgely.dkqlkt);
                Instance = new ConstantTable();
            }
            private ConstantTable()
            {
                MemoryStream stream = vmgemi.dkqlnw(typeof(ConstantTable).GetTypeInfo().Assembly.GetManifestResourceStream(resourceNameProvider()));
                Load(stream);
            }
            private void Load(Stream stream)
            {
                BinaryReader binaryReader = new BinaryReader(stream);
                // The count is unmasked with XOR. A result of zero or less leaves ints null, and
                // dkqlko then throws instead of returning a value.
                int num = binaryReader.ReadInt32() ^ 440088403;
                if (num > 0)
                {
                    ints = new int[num];
                    // Fills from the highest index down, so the first value read is stored last;
                    // with a count of 3, the reads land in ints[2], ints[1] and ints[0].
                    while (--num >= 0)
                    {
                        ints[num] = binaryReader.ReadInt32() ^ 457004138;
                    }
                }
                num = binaryReader.ReadInt32() ^ 1656592099;
                if (num > 1 - 1)
                {
                    longs = new long[num];
                    while (--num >= 0)
                    {
                        // Each long is unmasked with a 64-bit XOR. Floats and doubles below are
                        // stored without any mask.
                        longs[num] = binaryReader.ReadInt64() ^ 452587291L;
                    }
                }
                num = binaryReader.ReadInt32() ^ 1507628157;
                if (num > 0)
                {
                    floats = new float[num];
                    while (--num >= 0)
                    {
                        floats[num] = binaryReader.ReadSingle();
                    }
                }
                num = binaryReader.ReadInt32() ^ 292716802;
                // This behaves like an if: the inner loop leaves num at -1, so the outer loop runs
                // at most once.
                while (num > 1 - 1)
                {
                    doubles = new double[num];
                    while (--num >= 0)
                    {
                        doubles[num] = binaryReader.ReadDouble();
                    }
                }
            }
            /// <summary>
            /// The blob holds an element type name, an XOR-masked element count and a kind byte.
            /// Type.GetType is called with throwOnError set to true, so an unresolvable name throws
            /// even for kinds 1 and 2, which never use the type.
            /// </summary>
            internal static Array ReadArray(MemoryStream stream)
            {
                BinaryReader binaryReader = new BinaryReader(stream);
                string typeName = binaryReader.ReadString();
                int num = binaryReader.ReadInt32() ^ 491921353;
                byte b = binaryReader.ReadByte();
                Type type = Type.GetType(typeName, true);
                if (b == 1)
                {
                    byte[] array = new byte[num];
                    binaryReader.Read(array, 0, num);
                    return array;
                }
                if (b == 2)
                {
                    return binaryReader.ReadChars(num);
                }
                // Kinds other than 1 and 2 build an array of the named type and fill it value by
                // value.
                Array array2 = Array.CreateInstance(type, num);
                FillArray(b, array2, num, binaryReader);
                return array2;
            }
            private static void FillArray(byte elementKind, Array target, int count, BinaryReader reader)
            {
                int num = 0;
                while (num < count)
                {
                    object value = null;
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
                            // Kind bytes outside 3 to 13 (including 0) throw.
                            throw new InvalidOperationException();
                    }
                    // Array.SetValue accepts the boxed value only if it matches or widens to the
                    // element type, so kind 6 suits an int[] or long[] target, but otherwise it
                    // throws InvalidCastException.
                    target.SetValue(value, num);
                    num++;
                }
            }
        }
        public static int dkqlko(int index)
        {
            // Throws if the index is out of range, or if the table held no ints.
            return ConstantTable.Instance.ints[index];
        }
        public static long dkqlkp(int index)
        {
            return ConstantTable.Instance.longs[index];
        }
        public static float dkqlkq(int index)
        {
            return ConstantTable.Instance.floats[index];
        }
        public static double dkqlkr(int index)
        {
            return ConstantTable.Instance.doubles[index];
        }
        public static Array dkqlks(byte[] data)
        {
            // The stream returned by vmgemi.dkqlnw is disposed once the array has been read, even
            // if reading throws.
            MemoryStream memoryStream = vmgemi.dkqlnw(new MemoryStream(data));
            try
            {
                return ConstantTable.ReadArray(memoryStream);
            }
            finally
            {
                if (memoryStream != null)
                {
                    ((IDisposable)memoryStream).Dispose();
                }
            }
        }
        public static string dkqlkt()
        {
            char[] array = "\u00e5\u00dd\u00e1\u00cf\u00c3".ToCharArray();
            int num = array.Length;
            while (--num >= 0)
            {
                // XORs each character with 150 to produce the resource name.
                array[num] = (char)(array[num] ^ 150);
            }
            return new string(array);
        }
    }
}
