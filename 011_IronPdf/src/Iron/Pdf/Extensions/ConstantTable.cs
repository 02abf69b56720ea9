/*
 * Serves numeric constants by index from tables that are loaded once out of an embedded resource,
 * and rebuilds typed arrays from byte blobs. The nested Reader's static constructor creates the
 * resource-name delegate before the single instance. It needs that order because the private
 * constructor uses the delegate to open the resource stream through emitvr.tsmsxb, and then Load
 * fills the four arrays. Each getter reads from that shared instance. ReadArray instead wraps
 * caller bytes the same way and parses a self-describing header, without touching the loaded
 * tables.
 */
using System;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions;

internal class ConstantTable
{
    /// <summary>
    /// The first getter call runs Reader's static constructor. If loading throws there, this call
    /// and later ones throw TypeInitializationException. If a section's count was zero or negative,
    /// its array stays null, so a lookup in it throws NullReferenceException rather than
    /// IndexOutOfRangeException.
    /// </summary>
    public static int GetInt32(int index) => Reader.Instance.Int32Values[index];

    public static long GetInt64(int index) => Reader.Instance.Int64Values[index];

    public static float GetSingle(int index) => Reader.Instance.SingleValues[index];

    public static double GetDouble(int index) => Reader.Instance.DoubleValues[index];

    /// <summary>
    /// The wrapping stream is disposed only after Reader.ReadArray has read the whole array.
    /// </summary>
    public static Array ReadArray(byte[] data)
    {
        using var stream = emitvr.tsmsxb(new MemoryStream(data));
        return Reader.ReadArray(stream);
    }

    public static string GetResourceName()
    {
        var chars = "ìóÖþ".ToCharArray();
        // Each character is unmasked in place with the same XOR value, so the walk order does not
        // change the result.
        var index = chars.Length;
        while (--index >= 0) chars[index] = (char)(chars[index] ^ 153);
        return new string(chars);
    }

    private sealed class Reader
    {
        private static readonly ResourceNameProvider NameProvider;
        public static readonly Reader Instance;

        internal int[] Int32Values;
        internal long[] Int64Values;
        internal float[] SingleValues;
        internal double[] DoubleValues;

        static Reader()
        {
            // This must be assigned before Instance, because the instance constructor invokes
            // NameProvider. Swapping the two lines would call through a null delegate.
            NameProvider = new ResourceNameProvider(GetResourceName);
            Instance = new Reader();
        }

        private Reader()
        {
            var stream = emitvr.tsmsxb(Assembly.GetExecutingAssembly().GetManifestResourceStream(NameProvider.Invoke()));
            Load(stream);
        }

        private void Load(Stream stream)
        {
            var reader = new BinaryReader(stream);

            // Four sections follow in fixed order: Int32, Int64, Single, Double. Each starts with
            // an Int32 count that has its own XOR mask. Values fill from the last index down, so
            // for a decoded count of 3 the next three values land at indices 2, 1 and 0.
            var count = reader.ReadInt32() ^ 610136382;
            if (count > 0)
            {
                Int32Values = new int[count];
                while (--count >= 0) Int32Values[count] = reader.ReadInt32() ^ 1388258295;
            }

            count = reader.ReadInt32() ^ 677615533;
            if (count > 0)
            {
                Int64Values = new long[count];
                while (--count >= 0) Int64Values[count] = reader.ReadInt64() ^ 1319935092;
            }

            count = reader.ReadInt32() ^ 1507562571;
            if (count > 0)
            {
                SingleValues = new float[count];
                while (--count >= 0) SingleValues[count] = reader.ReadSingle();
            }

            count = reader.ReadInt32() ^ 1978886878;
            if (count > 0)
            {
                DoubleValues = new double[count];
                while (--count >= 0) DoubleValues[count] = reader.ReadDouble();
            }
        }

        internal static Array ReadArray(Stream stream)
        {
            var reader = new BinaryReader(stream);
            // The header is a masked Int32 element count, then a length-prefixed type name, then
            // one type-code byte. Codes 1 and 2 return byte and char arrays without resolving the
            // type name.
            var length = reader.ReadInt32() ^ 1917305198;
            var typeName = reader.ReadString();
            var typeCode = reader.ReadByte();
            if (typeCode == 1)
            {
                var bytes = new byte[length];
                reader.Read(bytes, 0, length);
                return bytes;
            }

            if (typeCode == 2) return reader.ReadChars(length);

            // Passing true makes Type.GetType throw when the named type cannot be found.
            var array = Array.CreateInstance(Type.GetType(typeName, true), length);
            FillArray(typeCode, array, length, reader);
            return array;
        }

        private static void FillArray(byte typeCode, Array array, int length, BinaryReader reader)
        {
            // Each element is read with the BinaryReader method for typeCode, boxed, and stored
            // with SetValue, which throws if the array's element type rejects the boxed value. A
            // code outside 3–13 throws on the first element. With length 0 the loop never runs, so
            // an unknown code passes unnoticed.
            for (var index = 0; index < length; index++)
            {
                object value;
                switch (typeCode)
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

    private delegate string ResourceNameProvider();
}
