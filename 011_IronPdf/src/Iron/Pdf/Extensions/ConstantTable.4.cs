/*
 * Supplies numeric constants and serialized arrays that are stored in the assembly's manifest
 * resources. The nested Cache singleton reads one resource, passed through rsqcts.oykqvq, into
 * four typed arrays the first time any Get method runs. ReadArray instead decodes a
 * caller-supplied buffer in a typed array format. Counts and integer values are stored XOR-masked
 * with fixed constants.
 */
using System;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal class ConstantTable
    {
        private delegate string ResourceNameProvider();

        /// <summary>
        /// Each getter indexes straight into a cached array. An index outside the loaded count
        /// throws IndexOutOfRangeException. If a section's stored count decoded to zero or less,
        /// its array stays null and every call to that getter throws NullReferenceException.
        /// </summary>
        public static int    GetInt32(int rcid) => Cache.Instance.ints[rcid];
        public static long   GetInt64(int rcid) => Cache.Instance.longs[rcid];
        public static float  GetSingle(int rcid) => Cache.Instance.floats[rcid];
        public static double GetDouble(int rcid) => Cache.Instance.doubles[rcid];
        /// <summary>
        /// Wraps the buffer in a MemoryStream, passes it through rsqcts.oykqvq, and decodes the
        /// result with Cache.Deserialize. The using block disposes the stream that rsqcts.oykqvq
        /// returns.
        /// </summary>
        public static Array  ReadArray(byte[] buf) {
            using (MemoryStream ms = rsqcts.oykqvq(new MemoryStream(buf)))
                return Cache.Deserialize(ms);
        }
        /// <summary>
        /// Builds the resource name at run time by XORing each character of the literal with 98,
        /// working from the last character to the first.
        /// </summary>
        public static string GetResourceName()
        {
            char[] chars = "+\u0001\u000B\u0004".ToCharArray();
            int position = chars.Length;
            while (--position >= 0)
                chars[position] = (char) (chars[position] ^ 98);
            return new string(chars);
        }

        public ConstantTable() {}

        private sealed class Cache
        {
            private static readonly ResourceNameProvider resourceName;
            public static readonly Cache Instance;
            internal int[]    ints;
            internal long[]   longs;
            internal float[]  floats;
            internal double[] doubles;

            /// <summary>
            /// resourceName must be assigned before Instance is created, because the private
            /// constructor invokes it; reversed, the constructor would call a null delegate. Any
            /// exception thrown here surfaces as TypeInitializationException on every later use of
            /// Cache.
            /// </summary>
            static Cache()
            {
                resourceName = GetResourceName;
                Instance = new Cache();
            }

            private Cache()
            {
                MemoryStream memoryStreamL = rsqcts.oykqvq(typeof(Cache).GetTypeInfo().Assembly.GetManifestResourceStream(resourceName.Invoke()));
                Load(memoryStreamL);
            }

            /// <summary>
            /// The stream holds four sections in a fixed order: int, long, float and double. Each
            /// section is an Int32 count, masked with its own constant, followed by that many
            /// values.
            /// </summary>
            private void Load(Stream stream) {
                BinaryReader reader = new BinaryReader(stream);
                int index = reader.ReadInt32() ^ 160679549;
                if (index > 0)
                {
                    ints = new int[index];
                    // Values are stored back to front. For a count of 3, the first value read goes
                    // to ints[2] and the last to ints[0].
                    for (; --index >= 0; )
                        ints[index] = reader.ReadInt32() ^ 1749645335;
                }
                index = reader.ReadInt32() ^ 481754630;
                if (index > 0)
                {
                    longs = new long[index];
                    for (; --index >= 0; )
                        longs[index] = reader.ReadInt64() ^ 863088533;
                }
                index = reader.ReadInt32() ^ 2128140322;
                if (index > 0)
                {
                    floats = new float[index];
                    for (; --index >= 0; )
                        floats[index] = reader.ReadSingle();
                }
                index = reader.ReadInt32() ^ 553502029;
                // A non-positive double count ends loading early and leaves doubles null.
                if (index <= 0)
                    return;
                doubles = new double[index];
                for (; --index >= 0; )
                    doubles[index] = reader.ReadDouble();
            }

            /// <summary>
            /// Reads a length-prefixed type name, a masked Int32 element count and a one-byte type
            /// code. Codes 1 and 2 return byte and char arrays directly; any other code builds an
            /// array of the named type and fills it.
            /// </summary>
            internal static Array Deserialize(MemoryStream rtl)
            {
                BinaryReader reader = new BinaryReader((Stream) rtl);
                string typeName = reader.ReadString();
                var length = reader.ReadInt32() ^ 439857792;
                byte typeCode = reader.ReadByte();
                // The type name is resolved before the code is checked, so an unresolvable name
                // throws even for byte and char payloads.
                Type elementType = Type.GetType(typeName, true);
                if (typeCode == (byte) 1)
                {
                    byte[] bytes = new byte[length];
                    reader.Read(bytes, 0, length);
                    return bytes;
                }
                if (typeCode == (byte) 2)
                    return (Array) reader.ReadChars(length);
                Array instance = Array.CreateInstance(elementType, length);
                Fill(typeCode, instance, length, reader);
                return instance;
            }

            /// <summary>
            /// Reads length elements in order, choosing the BinaryReader call from the type code.
            /// Each value is boxed and stored by index.
            /// </summary>
            private static void Fill(byte typeCode, Array target, int length, BinaryReader reader)
            {
                for (int index = 0; index < length; ++index)
                {
                    object obj = null;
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
                        // Codes 0, 1, 2 and anything above 13 are rejected here.
                        default:
                            throw new InvalidOperationException();
                    }
                    // SetValue throws if the boxed value does not fit the array's element type
                    // from the type name.
                    target.SetValue(obj, index);
                }
            }
        }
    }
}
