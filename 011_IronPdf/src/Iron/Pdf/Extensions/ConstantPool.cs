/*
 * Serves typed constants and arrays decoded from binary data embedded in the same assembly. The
 * first call to any Get accessor builds the nested Store singleton through its type initializer.
 * That initializer resolves a resource name, passes the manifest stream through bgmpkq.dwpdxf, and
 * reads four length-prefixed blocks of int, long, float and double values into arrays that the
 * accessors then index directly. ReadArray does not use that shared state: it passes a
 * caller-supplied buffer through the same bgmpkq.dwpdxf step and decodes one self-describing array
 * from it.
 */
using System;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal class ConstantPool
    {
        /// <summary>
        /// No range check is done here: an index past the loaded block throws
        /// IndexOutOfRangeException, and a block whose decoded count was zero or less leaves its
        /// array null.
        /// </summary>
        public static int GetInt32(int index) => ConstantPool.Store.Instance.array1[index];

        public static long GetInt64(int index) => ConstantPool.Store.Instance.array2[index];

        public static float GetSingle(int index) => ConstantPool.Store.Instance.array3[index];

        public static double GetDouble(int index) => ConstantPool.Store.Instance.array4[index];

        /// <summary>
        /// The stream returned by bgmpkq.dwpdxf is disposed whether decoding succeeds or throws;
        /// the returned array is fully built before that happens.
        /// </summary>
        public static Array ReadArray(byte[] data)
        {
            MemoryStream memoryStream = bgmpkq.dwpdxf(new MemoryStream(data));
            try
            {
                return ConstantPool.Store.ReadArray(memoryStream);
            }
            finally
            {
                if (memoryStream != null)
                    ((IDisposable)memoryStream).Dispose();
            }
        }

        private delegate string ResourceNameProvider();

        /// <summary>
        /// Rebuilds the name on every call by XORing each character with 110, walking from the last
        /// index down to the first.
        /// </summary>
        public static string GetResourceName()
        {
            char[] charArray = "\0\u000C\u0014\0\u001A".ToCharArray();
            int index = charArray.Length;
            while (--index >= 0)
                charArray[index] = (char)(charArray[index] ^ 110);
            return new string(charArray);
        }

        /// <summary>
        /// Holds the four constant arrays; the CLR runs the static constructor once, so loading
        /// happens on first access to Instance, and an exception there surfaces as
        /// TypeInitializationException on that access and every later one.
        /// </summary>
        private sealed class Store
        {
            private static readonly ConstantPool.ResourceNameProvider resourceName;
            public static readonly ConstantPool.Store Instance;
            internal int[] array1;
            internal long[] array2;
            internal float[] array3;
            internal double[] array4;

            static Store()
            {
                // Must be assigned before Instance is created, because the private constructor
                // calls resourceName.
                resourceName = new ResourceNameProvider(GetResourceName);
                Instance = new Store();
            }

            private Store()
            {
                Stream stream = bgmpkq.dwpdxf(typeof(ConstantPool.Store).GetTypeInfo().Assembly.GetManifestResourceStream(ConstantPool.Store.resourceName()));

                this.Load(stream);
            }

            /// <summary>
            /// Each block is an Int32 count XORed with its own constant, followed by that many
            /// values; blocks are read in the fixed order int, long, float, double, so the resource
            /// must be laid out the same way. Values fill from the highest index down, so a decoded
            /// count of 3 stores the next three values at indices 2, 1, 0. Disposing the reader
            /// also closes input.
            /// </summary>
            private void Load(Stream input)
            {
                using (BinaryReader binaryReader = new BinaryReader(input))
                {
                    int count;
                    if ((count = binaryReader.ReadInt32() ^ 861624729) > 0)
                    {
                        this.array1 = new int[count];
                        while (--count >= 0)
                            this.array1[count] = binaryReader.ReadInt32() ^ 1968293095;
                    }
                    if ((count = binaryReader.ReadInt32() ^ 291000147) > 0)
                    {
                        this.array2 = new long[count];
                        while (--count >= 0)
                            this.array2[count] = binaryReader.ReadInt64() ^ 937538464L;
                    }
                    if ((count = binaryReader.ReadInt32() ^ 682944476) > 0)
                    {
                        this.array3 = new float[count];
                        while (--count >= 0)
                            this.array3[count] = binaryReader.ReadSingle();
                    }
                    if ((count = binaryReader.ReadInt32() ^ 579025007) > 0)
                    {
                        this.array4 = new double[count];
                        while (--count >= 0)
                            this.array4[count] = binaryReader.ReadDouble();
                    }
                }
            }

            /// <summary>
            /// Layout is a length-prefixed type name, an Int32 length XORed with a constant, one
            /// element code byte, and then the elements. The reader is left undisposed so the
            /// caller keeps ownership of the stream.
            /// </summary>
            internal static Array ReadArray(MemoryStream input)
            {
                BinaryReader binaryReader = new BinaryReader(input);
                string typeName = binaryReader.ReadString();
                int length = binaryReader.ReadInt32() ^ 90036479;
                byte elementTypeCode = binaryReader.ReadByte();
                // With throwOnError set to true this throws if typeName cannot be resolved, even
                // for codes 1 and 2, whose result does not use the type.
                Type type = Type.GetType(typeName, true);
                if (elementTypeCode == 1)
                {
                    byte[] buffer = new byte[length];
                    binaryReader.Read(buffer, 0, length);
                    return buffer;
                }
                if (elementTypeCode == 2)
                    return binaryReader.ReadChars(length);
                Array instance = Array.CreateInstance(type, length);
                ConstantPool.Store.FillArray(elementTypeCode, instance, length, binaryReader);
                return instance;
            }

            /// <summary>
            /// Each code picks one BinaryReader method per element. A code outside 3 to 13 throws
            /// InvalidOperationException on the first element, but a count of 0 reads nothing and
            /// so never throws.
            /// </summary>
            private static void FillArray(byte elementTypeCode, Array target, int count, BinaryReader reader)
            {
                for (int index = 0; index < count; index++)
                {
                    object value;
                    switch (elementTypeCode)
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
                    // SetValue throws InvalidCastException when the boxed value does not fit the
                    // element type named by typeName.
                    target.SetValue(value, index);
                }
            }
        }
    }
}
