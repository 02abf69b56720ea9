/*
 * Supplies numeric constants read once from an embedded resource. On first use, ConstantTable's
 * static constructor gets the resource name from GetResourceName and opens that manifest resource
 * stream through eennid.xkltsx. Load then fills four arrays of int, long, float and double values,
 * which GetInt32, GetInt64, GetSingle and GetDouble index into. ReadArray separately reads one
 * typed array from a byte buffer the caller supplies, using a header of length, type name and
 * element kind.
 */
using System;
using System.IO;
using System.Collections.Concurrent;
using System.Drawing.Printing;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
namespace Iron.Pdf.Extensions;

internal class ResourceConstants
{
    /// <summary>
    /// Indexes into the loaded table. An index past the end throws IndexOutOfRangeException, and a
    /// section whose count was not positive leaves its array null.
    /// </summary>
    public static int GetInt32(int index) => ResourceConstants.ConstantTable.Instance.int32Values[index];
    public static long GetInt64(int index) => ConstantTable.Instance.int64Values[index];
    public static float GetSingle(int index) => ConstantTable.Instance.singleValues[index];
    public static double GetDouble(int index) => ConstantTable.Instance.doubleValues[index];
    /// <summary>
    /// Wraps the bytes in a MemoryStream, passes it through eennid.xkltsx and reads one array from
    /// the result; the returned stream is disposed even if reading throws.
    /// </summary>
    public static Array ReadArray(byte[] data)
    {
        Stream stream = eennid.xkltsx(new MemoryStream(data));
        try { return ConstantTable.ReadArray(stream); }
        finally { if (stream != null) ((IDisposable)stream).Dispose(); }
    }
    /// <summary>
    /// Builds the resource name by XORing each character of a fixed string with 117, working from
    /// the last character to the first.
    /// </summary>
    public static string GetResourceName()
    {
        char[] a = "=\u0019\u0001<".ToCharArray();
        int b = a.Length;
        while ((b -= 1) >= 0)
            a[b] = (char)(a[b] ^ 117);
        return new string(a);
    }

    private delegate string ResourceNameProvider();

#region EmbeddedResources
    /// <summary>
    /// Singleton holding the loaded arrays. The static constructor assigns nameProvider before
    /// Instance because the instance constructor calls nameProvider.
    /// </summary>
    private sealed class ConstantTable
    {
        private static readonly ResourceNameProvider nameProvider;
        public  static readonly ConstantTable Instance;
        internal int[] int32Values;
        internal long[] int64Values;
        internal float[] singleValues;
        internal double[] doubleValues;
        static ConstantTable()
        {
            nameProvider = new ResourceNameProvider(ResourceConstants.GetResourceName);
            Instance = new ConstantTable();
        }
        private ConstantTable()
        {
            Stream stream = eennid.xkltsx(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(nameProvider()));
            Load(stream);
        }
        /// <summary>
        /// Reads four sections in order, each a count XORed with its own key followed by that many
        /// values. Int32 and Int64 values are also XORed with a key, while floats and doubles are
        /// read as they are. Each array fills from its last index down to 0: with a count of 3, the
        /// first value read lands at index 2. A count of zero or less reads no values and leaves
        /// that array null.
        /// </summary>
        private void Load(Stream source)
        {
            int count;
            BinaryReader reader = new BinaryReader(source);
            count = reader.ReadInt32() ^ 1266222089;
            if (count > 0)
            {
                int32Values = new Int32[count];
                while ((count -= 1) >= 0)
                    int32Values[count] = reader.ReadInt32() ^ 1398797667;
            }
            count = reader.ReadInt32() ^ 2098072571;
            if (count > 0)
            {
                int64Values = new long[count];
                while ((count -= 1) >= 0)
                    int64Values[count] = reader.ReadInt64() ^ 1801706710;
            }
            count = reader.ReadInt32() ^ 6987526;
            if (count > 0)
            {
                singleValues = new Single[count];
                while ((count -= 1) >= 0)
                    singleValues[count] = reader.ReadSingle();
            }
            count = reader.ReadInt32() ^ 640556281;
            while (count > 0)
            {
                doubleValues = new Double[count];
                while ((count -= 1) >= 0)
                    doubleValues[count] = reader.ReadDouble();
            }
        }
        /// <summary>
        /// The header is a length XORed with a key, a type name resolved with Type.GetType (which
        /// throws if the type is not found), and an element-kind byte. Kind 1 returns the raw bytes
        /// and kind 2 returns characters, both without resolving the type name. Any other kind
        /// creates an array of that type and fills it one element at a time.
        /// </summary>
        internal static System.Array ReadArray(Stream source)
        {
            BinaryReader reader = new BinaryReader(source);
            int length = reader.ReadInt32() ^ 1579639786;
            string typeName = reader.ReadString();
            byte elementType = reader.ReadByte();
            byte[] bytes;
            System.Array values;
            if (elementType == 1)
            {
                bytes = new byte[length];
                reader.Read(bytes, 0, length);
                return bytes;
            }
            if (elementType == 2)
                return reader.ReadChars(length);
            values = System.Array.CreateInstance(System.Type.GetType(typeName, true), length);
            ReadElements(elementType, values, length, reader);
            return values;
        }
        /// <summary>
        /// Each kind from 3 to 13 picks one BinaryReader method; for example, 6 reads Int32 and 13
        /// reads decimal. SetValue throws if the boxed value does not match the array's element
        /// type. Any other kind throws InvalidOperationException at the first element.
        /// </summary>
        private static void ReadElements(byte elementType, System.Array values, int count, BinaryReader reader)
        {
            for (int index = 0; index < count; index++)
            {
                object value;
                switch (elementType)
                {
                    case  3:
                        {
                            value = reader.ReadBoolean();
                            break;
                        }
                    case  4:
                        {
                            value = reader.ReadDouble();
                            break;
                        }
                    case  5:
                        {
                            value = reader.ReadInt16();
                            break;
                        }
                    case  6:
                        {
                            value = reader.ReadInt32();
                            break;
                        }
                    case  7:
                        {
                            value = reader.ReadInt64();
                            break;
                        }
                    case  8:
                        {
                            value = reader.ReadSByte();
                            break;
                        }
                    case  9:
                        {
                            value = reader.ReadSingle();
                            break;
                        }
                    case  10:
                        {
                            value = reader.ReadUInt16();
                            break;
                        }
                    case  11:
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
                values.SetValue(value, index);
            }
        }
    }

#endregion EmbeddedResources
}
