/*
 * Loads a table of int, long, float and double constants from a manifest resource on first use and
 * serves them by index, and also turns a byte blob into a typed array. ConstantTable's static
 * constructor binds the resource-name provider and builds the single Instance. That constructor
 * opens the named resource, passes it through mgvrjd.dtpfat and reads four sections in a fixed
 * order. Any Get call or DecodeArray touches ConstantTable first, so the C# type initializer runs
 * the whole load before the first value is returned.
 */
namespace Iron.Pdf.Extensions;
using System;
using System.IO;
using System.Reflection;
#pragma warning disable
internal class ConstantPool
{
    private delegate string ResourceNameProvider();

    private sealed class ConstantTable
    {
        private static readonly ResourceNameProvider resourceNameProvider;

        public static readonly ConstantTable Instance;

        /// <summary>
        /// Each array stays null when its section count is zero or negative, so the matching Get
        /// method then throws NullReferenceException.
        /// </summary>
        internal int[] Ints;

        internal long[] Longs;

        internal float[] Floats;

        internal double[] Doubles;

        static ConstantTable()
        {
            // This must be assigned before Instance is built, because the private constructor
            // calls resourceNameProvider; in the other order the type initializer would fail with
            // a null delegate.
            resourceNameProvider = new ResourceNameProvider(ConstantPool.GetResourceName);
            Instance = new ConstantTable();
        }

        private ConstantTable()
        {
            Stream s = mgvrjd.dtpfat(typeof(ConstantTable).GetTypeInfo().Assembly.GetManifestResourceStream(resourceNameProvider()));
            Load(s);
        }

        /// <summary>
        /// Each section is an Int32 count, unmasked with its own constant, followed by that many
        /// values, so sections must appear as ints, longs, floats, doubles. Ints and longs are
        /// unmasked per value, while floats and doubles are read as stored.
        /// </summary>
        private void Load(Stream stream)
        {
            BinaryReader binaryReader = new BinaryReader(stream);

            int count = binaryReader.ReadInt32() ^ 1025110694;
            if (count > 0)
            {
                Ints = new int[count];
                // Pre-decrementing fills from the last index down to 0, so the first value in the
                // stream lands at the highest index; with count 3 the reads go to slots 2, 1, 0.
                while (--count >= 0)
                {
                    Ints[count] = binaryReader.ReadInt32() ^ 1548716871;
                }
            }

            count = binaryReader.ReadInt32() ^ 896653692;
            if (count > 0)
            {
                Longs = new long[count];
                while (--count >= 0)
                {
                    Longs[count] = binaryReader.ReadInt64() ^ 1017871653L;
                }
            }

            count = binaryReader.ReadInt32() ^ 1920446916;
            if (count > 0)
            {
                Floats = new float[count];
                while (--count >= 0)
                {
                    Floats[count] = binaryReader.ReadSingle();
                }
            }

            count = binaryReader.ReadInt32() ^ 623107914;
            if (count > 0)
            {
                Doubles = new double[count];
                while (--count >= 0)
                {
                    Doubles[count] = binaryReader.ReadDouble();
                }
            }
        }

        /// <summary>
        /// The blob holds a type name, a masked Int32 length and a kind byte. Type.GetType with
        /// throwOnError true throws for an unknown name even for kinds 1 and 2, which never use the
        /// type.
        /// </summary>
        internal static Array ReadArray(MemoryStream stream)
        {
            BinaryReader binaryReader = new BinaryReader(stream);
            string typeName = binaryReader.ReadString();
            int length = binaryReader.ReadInt32() ^ 1376329675;
            byte kind = binaryReader.ReadByte();
            Type type = Type.GetType(typeName, true);

            if (kind == 1)
            {
                byte[] array = new byte[length];
                // Read can return fewer bytes than asked if the stream ends early; any unread
                // slots stay zero.
                binaryReader.Read(array, 0, length);
                return array;
            }

            if (kind == 2)
            {
                // ReadChars decodes with the reader's default UTF-8 encoding, so length counts
                // characters, not bytes.
                return binaryReader.ReadChars(length);
            }

            Array result = Array.CreateInstance(type, length);
            FillArray(kind, result, length, binaryReader);
            return result;
        }

        /// <summary>
        /// The kind byte picks one reader method for every element. SetValue throws if the boxed
        /// value does not fit the element type. A kind outside 3–13 throws on the first element,
        /// but with count 0 nothing is read and nothing throws.
        /// </summary>
        private static void FillArray(byte kind, Array array, int count, BinaryReader reader)
        {
            for (int index = 0; index < count; index++)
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

                array.SetValue(value, index);
            }
        }
    }

    /// <summary>
    /// Each getter relies on array indexing alone, so an index outside the section throws
    /// IndexOutOfRangeException.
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

    public static Array DecodeArray(byte[] data)
    {
        using MemoryStream stream = mgvrjd.dtpfat(new MemoryStream(data));
        // The using declaration disposes the stream only after ReadArray has finished reading it.
        return ConstantTable.ReadArray(stream);
    }

    public static string GetResourceName()
    {
        // Every character is XORed with 108, working from the last character back to the first, to
        // form the resource name.
        char[] array = "".ToCharArray();
        int num = array.Length;
        while (--num >= 0)
        {
            array[num] = (char)(array[num] ^ 108);
        }

        return new string(array);
    }
}
