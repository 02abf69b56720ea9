/*
 * Serves numeric constants by index from four arrays (int, long, float, double) filled once, when
 * ConstantTable is first used, from an embedded resource stream passed through dquyjq.rdaijc. Each
 * section starts with a masked count followed by its values. Int and long values are also
 * XOR-masked, while float and double values are read as stored. rdaihl reads a different format
 * from a given byte array: a type name, a masked element count, a type code and then the elements.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Reflection;

    internal sealed class dquyjj
    {
        /// <summary>
        /// An index at or past the loaded count throws IndexOutOfRangeException; if the int
        /// section's count was zero or less, intValues stays null and every call throws
        /// NullReferenceException.
        /// </summary>
        public static int rdaihh(int index)
        {
            return ConstantTable.wtqxko.intValues[index];
        }

        public static long rdaihi(int index)
        {
            return ConstantTable.wtqxko.longValues[index];
        }

        public static float rdaihj(int index)
        {
            return ConstantTable.wtqxko.floatValues[index];
        }

        public static double rdaihk(int index)
        {
            return ConstantTable.wtqxko.doubleValues[index];
        }

        /// <summary>
        /// The stream returned by rdaijc is disposed in finally, whether ReadArray returns or
        /// throws.
        /// </summary>
        public static Array rdaihl(byte[] data)
        {
            MemoryStream stream = dquyjq.rdaijc(new MemoryStream(data));
            try
            {
                return ConstantTable.ReadArray(stream);
            }
            finally
            {
                if (stream != null)
                {
                    stream.Dispose();
                }
            }
        }

        public static string rdaihm()
        {
            char[] chArray = "".ToCharArray();
            int index = chArray.Length;
            while ((index -= 1) >= 0)
            {
                // XORs each character with '^', last to first; the result is the resource name
                // ConstantTable opens.
                chArray[index] = (char) (chArray[index] ^ '^');
            }
            return new string(chArray);
        }

        private sealed class ConstantTable
        {
            private static readonly ResourceNameDecoder nameDecoder;

            public static readonly ConstantTable wtqxko;
            internal int[] intValues;
            internal long[] longValues;
            internal float[] floatValues;
            internal double[] doubleValues;

            /// <summary>
            /// nameDecoder must be set before wtqxko is created, because the instance constructor
            /// invokes it; in the reverse order it would call a null delegate.
            /// </summary>
            static ConstantTable()
            {
                nameDecoder = new ResourceNameDecoder(dquyjj.rdaihm);
                wtqxko = new ConstantTable();
            }

            private ConstantTable()
            {
                MemoryStream stream = dquyjq.rdaijc(typeof(ConstantTable).GetTypeInfo().Assembly.GetManifestResourceStream(nameDecoder.Invoke()));
                this.Load(stream);
            }

            private void Load(Stream stream)
            {
                BinaryReader reader = new BinaryReader(stream);
                // Each section count is XORed with its own mask; a result of zero or less leaves
                // that array null and reads no values for it.
                int count = reader.ReadInt32() ^ 2003203574;
                if (count > 0)
                {
                    this.intValues = new int[count];
                    // Values are stored from the last index down to 0, so with a count of 3 the
                    // first value read lands at index 2.
                    while ((count -= 1) >= 0)
                    {
                        this.intValues[count] = reader.ReadInt32() ^ 1839027725;
                    }
                }

                count = reader.ReadInt32() ^ 1920815121;
                if (count > 0)
                {
                    this.longValues = new long[count];
                    while ((count -= 1) >= 0)
                    {
                        // The long mask fits in 32 bits, so the XOR leaves the high 32 bits of
                        // each value unchanged.
                        this.longValues[count] = reader.ReadInt64() ^ 1955325156L;
                    }
                }

                count = reader.ReadInt32() ^ 2119350799;
                if (count > 0)
                {
                    this.floatValues = new float[count];
                    while ((count -= 1) >= 0)
                    {
                        // Floats, like the doubles below, are read without any mask.
                        this.floatValues[count] = reader.ReadSingle();
                    }
                }

                count = reader.ReadInt32() ^ 1089287513;
                if (count > 0)
                {
                    this.doubleValues = new double[count];
                    while ((count -= 1) >= 0)
                    {
                        this.doubleValues[count] = reader.ReadDouble();
                    }
                }
            }

            internal static Array ReadArray(MemoryStream stream)
            {
                BinaryReader reader = new BinaryReader(stream);
                string typeName = reader.ReadString();
                int elementCount = reader.ReadInt32() ^ 1341304171;
                byte typeCode = reader.ReadByte();
                // Passing true makes GetType throw when the name cannot be resolved, even for
                // codes 1 and 2, which do not use the type afterwards.
                Type t = Type.GetType(typeName, true);
                // Codes 1 and 2 return a byte or char array directly, without going through
                // ReadElements.
                if (typeCode == 1)
                {
                    byte[] buffer = new byte[elementCount];
                    reader.Read(buffer, 0, elementCount);
                    return buffer;
                }
                if (typeCode == 2)
                {
                    return reader.ReadChars(elementCount);
                }
                // Any other code builds an array of the named type and fills it one element at a
                // time.
                Array array = Array.CreateInstance(t, elementCount);
                ReadElements(typeCode, array, elementCount, reader);
                return array;
            }

            private static void ReadElements(byte typeCode, Array array, int count, BinaryReader reader)
            {
                // Fills in ascending index order, unlike Load. Each value is boxed and stored with
                // SetValue, which throws when the value cannot be stored in the array's element
                // type.
                for (int index = 0; index < count; index++)
                {
                    object obj;
                    switch (typeCode)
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

                        // Any code outside 3 to 13 throws, which abandons the whole array.
                        default:
                            throw new InvalidOperationException();
                    }
                    array.SetValue(obj, index);
                }
            }
        }
        private delegate string ResourceNameDecoder();
    }
}
