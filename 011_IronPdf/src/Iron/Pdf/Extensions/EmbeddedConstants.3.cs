/*
 * Supplies numeric constants and typed arrays packed into the assembly. The four getters index
 * into one ConstantTable built on first use. Its constructor opens the embedded resource named by
 * GetResourceName, passes it through tjuygn.emlroo and reads four count-prefixed sections.
 * ReadArray runs caller-supplied bytes through the same wrapper and the table's typed-array
 * reader. If the resource read throws, the type initializer fails and every later getter call
 * raises TypeInitializationException.
 */
using System;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal class EmbeddedConstants
    {
        /// <summary>
        /// An index past the section length throws IndexOutOfRangeException. A section whose stored
        /// count was zero or less leaves its array null, so any read from it throws
        /// NullReferenceException.
        /// </summary>
        public static int GetInt32(int index)
        {
            return ConstantTable.Instance.Ints[index];
        }

        public static long GetInt64(int index)
        {
            return ConstantTable.Instance.Longs[index];
        }

        public static float GetSingle(int index)
        {
            return ConstantTable.Instance.Floats[index];
        }

        public static double GetDouble(int index)
        {
            return ConstantTable.Instance.Doubles[index];
        }

        /// <summary>
        /// The wrapped stream is disposed in the finally block even when the header or an element
        /// read throws.
        /// </summary>
        public static Array ReadArray(byte[] data)
        {
            Stream stream = tjuygn.emlroo(new MemoryStream(data));
            try
            {
                return ConstantTable.ReadTypedArray(stream);
            }
            finally
            {
                if (stream != null)
                    stream.Dispose();
            }
        }

        public static string GetResourceName()
        {
            // Each stored character was XORed with 136, and XORing again restores it. Characters
            // are handled independently, so the back-to-front loop order has no effect.
            char[] charArray = "\u00C7\u00C5\u00EF\u00F9".ToCharArray();
            int num = charArray.Length;
            while ((num = num - 1) >= 0)
                charArray[num] = (char) (charArray[num] ^ 136);
            return new string(charArray);
        }

        private sealed class ConstantTable
        {
            /// <summary>
            /// Static initializers run in textual order, so this must stay above Instance.
            /// Instance's constructor calls resourceName() and would otherwise find it null.
            /// </summary>
            private static readonly ResourceNameProvider resourceName = GetResourceName;

            public static readonly ConstantTable Instance = new ConstantTable();

            internal int[] Ints;
            internal long[] Longs;
            internal float[] Floats;
            internal double[] Doubles;

            private ConstantTable()
            {
                Stream stream = tjuygn.emlroo(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName()));
                Load(stream);
            }

            private void Load(Stream stream)
            {
                BinaryReader reader = new BinaryReader(stream);

                // Each section is a count XORed with its own key, followed by that many values. A
                // decoded count of zero or less reads nothing more for that section, and the four
                // sections must appear in this order.
                int count = reader.ReadInt32() ^ (1267341725 ^ 332021367);
                if (count > 0)
                {
                    Ints = new int[count];
                    // Filling runs from the last index down, so with a count of 3 the first value
                    // read lands in Ints[2] and the last in Ints[0].
                    while ((count = count - 1) >= 0)
                        Ints[count] = reader.ReadInt32() ^ 526635337;
                }

                count = reader.ReadInt32() ^ 374145276;
                if (count > 0)
                {
                    Longs = new long[count];
                    while ((count = count - 1) >= 0)
                        Longs[count] = reader.ReadInt64() ^ (873824697 ^ 288163536);
                }

                count = reader.ReadInt32() ^ 1467869561;
                if (count > 0)
                {
                    Floats = new float[count];
                    while ((count = count - 1) >= 0)
                        Floats[count] = reader.ReadSingle();
                }

                count = reader.ReadInt32() ^ -(-1646471810 ^ 52182808);
                if (count > 0)
                {
                    Doubles = new double[count];
                    while ((count = count - 1) >= 0)
                        Doubles[count] = reader.ReadDouble();
                }
            }

            /// <summary>
            /// The header is an XOR-keyed element count, a length-prefixed type name and a kind
            /// byte. The name is resolved only for kinds other than 1 and 2, and Type.GetType with
            /// throwOnError true throws when it cannot be found.
            /// </summary>
            internal static Array ReadTypedArray(Stream stream)
            {
                BinaryReader reader = new BinaryReader(stream);
                int length = reader.ReadInt32() ^ 1868577404;
                string typeName = reader.ReadString();
                byte kind = reader.ReadByte();

                if (kind == 1)
                {
                    byte[] bytes = new byte[length];
                    reader.Read(bytes, 0, length);
                    return bytes;
                }

                if (kind == 2)
                    return reader.ReadChars(length);

                Array array = Array.CreateInstance(Type.GetType(typeName, true), length);
                FillArray(kind, array, length, reader);
                return array;
            }

            /// <summary>
            /// Any kind outside 3 to 13 throws InvalidOperationException, but only inside the loop.
            /// A zero count with an unknown kind therefore yields an empty array.
            /// </summary>
            private static void FillArray(byte kind, Array array, int count, BinaryReader reader)
            {
                for (int i = 0; i < count; i++)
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
                    array.SetValue(value, i);
                }
            }
        }

        private delegate string ResourceNameProvider();
    }
}
