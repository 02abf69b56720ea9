/*
 * Serves numeric constants and small arrays that are stored in a transformed binary form instead
 * of being written inline. The nested ConstantTables singleton is built on first use: it opens the
 * manifest resource named by dljbkk, passes the stream through ngtqtg.dljbmh, and reads four
 * count-prefixed tables of int, long, float and double values. The static accessors index straight
 * into those tables. dljbkj sends a byte array through the same ngtqtg.dljbmh step and hands the
 * result to ReadArray, which rebuilds a typed array from a kind byte.
 */
using System;
using System.IO;
using System.Reflection;
#pragma warning disable 1591
namespace Iron.Pdf.Extensions
{
internal class ngtqsu {
private delegate string ResourceNameProvider();
public static int dljbkf(int index)
{
// The first access runs the ConstantTables static initializer. If the stored Int32 count was zero
// or negative, Int32Values stays null and this throws NullReferenceException; the other three
// accessors behave the same way for their own tables.
return ConstantTables.Instance.Int32Values[index];
}
public static long dljbkg(int index)
{
return ConstantTables.Instance.Int64Values[index];
}
public static float dljbkh(int index)
{
return ConstantTables.Instance.SingleValues[index];
}
public static double dljbki(int index)
{
return ConstantTables.Instance.DoubleValues[index];
}
public static Array dljbkj(byte[] data)
{
// The using block disposes the stream returned by ngtqtg.dljbmh after ReadArray has consumed it.
using (Stream stream = ngtqtg.dljbmh(new MemoryStream(data)))
{
return ConstantTables.ReadArray(stream);
}
}
/// <summary>
/// Builds the resource name by XORing each character of a fixed string with 147, walking from the
/// last character to the first.
/// </summary>
public static string dljbkk()
{
char[] chars = "ÿÀÔöÅ".ToCharArray();
int position = chars.Length;
while ((position -= 1) >= 0)
chars[position] = (char)((uint)chars[position] ^ 147u);
return new string(chars);
}

    private sealed class ConstantTables
    {
        private static readonly ResourceNameProvider ResourceName = ngtqsu.dljbkk;

        /// <summary>
        /// Created by the static initializer. If the constructor throws, the type initializer fails
        /// and every later access to Instance throws TypeInitializationException.
        /// </summary>
        public static readonly ConstantTables Instance = new ConstantTables();
        
        internal int[] Int32Values;

        internal long[] Int64Values;

        internal float[] SingleValues;

        internal double[] DoubleValues;

        private ConstantTables()
        {
            Stream stream = ngtqtg.dljbmh(Assembly.GetExecutingAssembly().GetManifestResourceStream(ResourceName()));
            Load(stream);
        }

        private void Load(Stream input)
        {
            BinaryReader reader = new BinaryReader(input);

            // Each of the four sections starts with a count that is XORed with its own key. A
            // count of zero or less skips that section and leaves its array null.
            int count = reader.ReadInt32() ^ 2090214296;
            if (count > 0)
            {
                Int32Values = new int[count];
                // Values are filled back to front, so the first value in the stream lands at the
                // highest index. For a count of 3, the reads fill indices 2, 1 and 0.
                while ((count -= 1) >= 0)
                    Int32Values[count] = reader.ReadInt32() ^ 481576022;
            }

            count = reader.ReadInt32() ^ 306956502;
            if (count > 0)
            {
                Int64Values = new long[count];
                // The key is a positive 32-bit constant widened to long, so the XOR changes only
                // the low 32 bits of each value.
                while ((count -= 1) >= 0)
                    Int64Values[count] = reader.ReadInt64() ^ 405765744L;
            }

            count = reader.ReadInt32() ^ 869288531;
            if (count > 0)
            {
                SingleValues = new float[count];
                // Float and double values are read as they are stored, with no XOR.
                while ((count -= 1) >= 0)
                    SingleValues[count] = reader.ReadSingle();
            }

            count = reader.ReadInt32() ^ 1421707642;
            if (count > 0)
            {
                DoubleValues = new double[count];
                while ((count -= 1) >= 0)
                    DoubleValues[count] = reader.ReadDouble();
            }
        }

        /// <summary>
        /// The input holds an XORed Int32 length, a length-prefixed type name and a kind byte.
        /// Kinds 1 and 2 return byte[] and char[] directly and ignore the type name. Every other
        /// kind creates an array of the named type and fills it one element at a time.
        /// </summary>
        internal static Array ReadArray(Stream input)
        {
            BinaryReader reader = new BinaryReader(input);
            int length = reader.ReadInt32() ^ 727746068;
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
            // With throwOnError set, an unknown type name throws TypeLoadException instead of
            // returning null.
            Array array = Array.CreateInstance(Type.GetType(typeName, throwOnError: true), length);
            FillArray(kind, array, length, reader);
            return array;
        }

        /// <summary>
        /// Kinds 3 to 13 each pick one BinaryReader primitive. SetValue boxes that primitive and
        /// stores it, so the array's element type must accept it or SetValue throws. Any other kind
        /// throws InvalidOperationException on the first element.
        /// </summary>
        private static void FillArray(byte kind, Array array, int length, BinaryReader reader)
        {
            for (int index = 0; index < length; index++)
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
}
}
