/*
 * Supplies numeric constants and typed arrays stored as embedded data. The nested Table is built
 * once, by its static constructor, the first time any of GetInt32, GetInt64, GetSingle or
 * GetDouble runs. It opens the resource, passes it through ufuwmr.hllvet, and reads four typed
 * sections in a fixed order. ReadArray works on bytes the caller supplies and decodes one typed
 * array from them without touching the table.
 */
namespace Iron.Pdf.Extensions
{
    using System.IO;
    using System;
    using System.Reflection;

    internal class EmbeddedConstants
    {
        /// <summary>
        /// Built once per process. If the resource is missing or malformed, the static constructor
        /// throws, and every later use of Table raises TypeInitializationException.
        /// </summary>
        private sealed class Table
        {
            private static readonly ResourceNameResolver resourceNameResolver;
            public static readonly Table Instance;
            internal int[] Int32Values;
            internal long[] Int64Values;
            internal float[] SingleValues;
            internal double[] DoubleValues;

            static Table()
            {
                // The resolver must be assigned before Instance, because the private constructor
                // calls it while Instance is being created.
                resourceNameResolver = EmbeddedConstants.GetResourceName;
                Instance = new Table();
            }

            private Table()
            {
                var stream = ufuwmr.hllvet(System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(Table)).Assembly.GetManifestResourceStream(resourceNameResolver()));
                Load(stream);
            }

            /// <summary>
            /// Sections must be read in this order: int, long, float, double. Each starts with a
            /// 32-bit count XORed with a fixed value. A count of zero or less leaves that array
            /// null, and the matching getter then throws NullReferenceException.
            /// </summary>
            private void Load(Stream stream)
            {
                int count; // Number of values
                var reader = new BinaryReader(stream);
                // 1. Get Int Array
                // Get number of values
                count = reader.ReadInt32() ^ ~(-339258502 << 1);
                if (count > 0)
                {
                    Int32Values = new int[count];
                    // Fills from the last slot down, so the first stored value lands at the
                    // highest index. With count 3, the values go into [2], [1] and [0] in that
                    // order.
                    while ((count -= 1) >= 0)
                        Int32Values[count] = reader.ReadInt32() ^ 2100726829;
                }

                // 2. Get Long Array
                // Get number of values
                count = reader.ReadInt32() ^ 1123757068 + -76122635 - -184902198;
                if (count > 0)
                {
                    Int64Values = new long[count];
                    while ((count -= 1) >= 0)
                        Int64Values[count] = reader.ReadInt64() ^ (266121629 ^ 223926780);
                }

                // 3. Get Single Array
                // Get number of values
                count = reader.ReadInt32() ^ ~(-294422461 + -241185896);
                if (count > 0)
                {
                    SingleValues = new float[count];
                    while ((count -= 1) >= 0)
                        SingleValues[count] = reader.ReadSingle();
                }

                // 4. Get Double Array
                // Get number of values
                count = reader.ReadInt32() ^ ~(-1606207445 ^ 21574415);
                while (count > 0)
                {
                    DoubleValues = new double[count];
                    while ((count -= 1) >= 0)
                        DoubleValues[count] = reader.ReadDouble();
                }
            }

            /// <summary>
            /// Record layout: the element type name, a masked 32-bit count, one kind byte, then the
            /// values. Type.GetType with throwOnError set runs before the kind is checked, so an
            /// unknown type name throws even for the byte and char kinds.
            /// </summary>
            internal static Array ReadArray(MemoryStream stream)
            {
                var reader = new BinaryReader(stream);
                // Get element type name
                var typeName = reader.ReadString();
                // Get number of values
                var count = reader.ReadInt32() ^ 152878444 - -371486378;
                var kind = reader.ReadByte();
                var elementType = Type.GetType(typeName, true);
                // Kinds 1 and 2 read the whole payload at once as byte[] or char[], and the
                // resolved type is not used to build them.
                if (kind == 1)
                {
                    var bytes = new byte[count];
                    reader.Read(bytes, 0, count);
                    return bytes;
                }

                if (kind == 2)
                    return reader.ReadChars(count);
                // For other kinds, the array's element type comes from the stored name. SetValue
                // throws if a boxed value read for the kind cannot be stored in that type.
                var array = Array.CreateInstance(elementType, count);
                FillArray(kind, array, count, reader);
                return array;
            }

            /// <summary>
            /// Kinds 3 to 13 each map to one BinaryReader read. Any other kind throws
            /// InvalidOperationException on the first element. With a count of 0 no element is
            /// read, so a bad kind goes unnoticed.
            /// </summary>
            private static void FillArray(byte kind, Array array, int count, BinaryReader reader)
            {
                for (var index = 0; index < count; index++)
                {
                    object value = null;
                    switch (kind)
                    {
                        case 3:
                        {
                            value = reader.ReadBoolean();
                            break;
                        }
                        case 4:
                        {
                            value = reader.ReadDouble();
                            break;
                        }
                        case 5:
                        {
                            value = reader.ReadInt16();
                            break;
                        }
                        case 6:
                        {
                            value = reader.ReadInt32();
                            break;
                        }
                        case 7:
                        {
                            value = reader.ReadInt64();
                            break;
                        }
                        case 8:
                        {
                            value = reader.ReadSByte();
                            break;
                        }
                        case 9:
                        {
                            value = reader.ReadSingle();
                            break;
                        }
                        case 10:
                        {
                            value = reader.ReadUInt16();
                            break;
                        }
                        case 11:
                        {
                            value = reader.ReadUInt32();
                            break;
                        }
                        case 12:
                        {
                            value = reader.ReadUInt64();
                            break;
                        }
                        case 13:
                        {
                            value = reader.ReadDecimal();
                            break;
                        }
                        default:
                            throw new InvalidOperationException();
                    }

                    array.SetValue(value, index);
                }
            }
        }

        /// <summary>
        /// The index must lie inside the loaded section, or the lookup throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static int GetInt32(int index) => Table.Instance.Int32Values[index];

        public static long GetInt64(int index) => Table.Instance.Int64Values[index];

        public static float GetSingle(int index) => Table.Instance.SingleValues[index];

        public static double GetDouble(int index) => Table.Instance.DoubleValues[index];

        /// <summary>
        /// The caller's bytes go through ufuwmr.hllvet first, and the resulting stream is disposed
        /// even when decoding throws.
        /// </summary>
        public static Array ReadArray(byte[] data)
        {
            var stream = ufuwmr.hllvet(new MemoryStream(data));
            try
            {
                return Table.ReadArray(stream);
            }
            finally
            {
                stream?.Dispose();
            }
        }

        private delegate string ResourceNameResolver();

        /// <summary>
        /// XORs each character of a fixed string with a fixed value. The result must equal the name
        /// of the resource embedded in the assembly.
        /// </summary>
        public static string GetResourceName()
        {
            var a = "1\u001E\t-".ToCharArray();
            var b = a.Length;
            while ((b -= 1) >= 0 + 0)
                a[b] = (char)(a[b] ^ 125);
            return new string(a);
        }
    }
} // Iron.Pdf.Extensions
