/*
 * Loads four tables of numbers (Int32, Int64, Single, Double) from an embedded resource of this
 * assembly once, and serves them by index; it also rebuilds typed arrays from byte blobs. The
 * resource stream and each blob first pass through bpwomm.wourem, and the MemoryStream it returns
 * is parsed with a BinaryReader. ConstantTable.Instance is built when the nested class is first
 * used, so the first call to wourbe, wourbf, wourbg or wourbh triggers the resource read, and
 * later calls only index the cached arrays. Counts and integer values are stored XORed with fixed
 * masks and unmasked as they are read.
 */
using System;
using System.IO;
using System.Reflection;
namespace Iron.Pdf.Extensions
{
    internal class bpwomc
    {
        /// <summary>
        /// Returns the Int32 entry at index. An index outside the table throws
        /// IndexOutOfRangeException, and a table whose stored count was zero or less is null, so
        /// access throws NullReferenceException.
        /// </summary>
        public static int wourbe(int index)
        {
            return ConstantTable.Instance.Int32Values[index];
        }
        public static long wourbf(int index)
        {
            return ConstantTable.Instance.Int64Values[index];
        }
        public static float wourbg(int index)
        {
            return ConstantTable.Instance.SingleValues[index];
        }
        public static double wourbh(int index)
        {
            return ConstantTable.Instance.DoubleValues[index];
        }
        /// <summary>
        /// Wraps data in a MemoryStream, passes it through bpwomm.wourem and parses the result with
        /// ReadArray; the returned stream is disposed once parsing ends.
        /// </summary>
        public static Array wourbi(byte[] data)
        {
            using (MemoryStream stream = bpwomm.wourem(new MemoryStream(data)))
            {
                return ConstantTable.ReadArray(stream);
            }
        }
        /// <summary>
        /// Builds the resource name by XORing each character of the literal with 130, last to
        /// first; each character is handled alone, so the order does not change the result.
        /// </summary>
        public static string wourbj()
        {
            char[] chars = "æÑñÌ".ToCharArray();
            int position = chars.Length;
            while ((position -= 1) >= 0)
                chars[position] = (char)(chars[position] ^ 130);
            return new string(chars);
        }
        private sealed class ConstantTable
        {
            /// <summary>
            /// Must stay above Instance: static initializers run in textual order, and the
            /// constructor called by Instance's initializer invokes this delegate, which would
            /// still be null if declared later.
            /// </summary>
            private static readonly NameProvider ResourceName = wourbj;
            public static readonly ConstantTable Instance = new ConstantTable();
            internal int[] Int32Values;
            internal long[] Int64Values;
            internal float[] SingleValues;
            internal double[] DoubleValues;
            /// <summary>
            /// An exception here fails the type initializer, so this call and every later use of
            /// Instance throw TypeInitializationException.
            /// </summary>
            private ConstantTable()
            {
                using (MemoryStream stream =
                       bpwomm.wourem(typeof(ConstantTable).GetTypeInfo().Assembly.GetManifestResourceStream(ResourceName()))
                      )
                {
                    ReadValues(stream);
                }
            }
            /// <summary>
            /// Reads four sections in fixed order: Int32, Int64, Single, Double. Each starts with
            /// an Int32 count XORed with its own mask; a count of zero or less leaves that table
            /// null and reads no elements. Elements fill from the end: an unmasked count of 3
            /// stores the first value read at index 2, then 1, then 0. Int32 and Int64 values are
            /// XORed with a mask too; Single and Double values are read unchanged.
            /// </summary>
            private void ReadValues(Stream stream)
            {
                int count;
                using (BinaryReader reader = new BinaryReader(stream))
                {
                    count = reader.ReadInt32() ^ 1482578105;
                    if (count > 0)
                    {
                        Int32Values = new int[count];
                        while ((count -= 1) >= 0)
                            Int32Values[count] = reader.ReadInt32() ^ 436282054;
                    }
                    count = reader.ReadInt32() ^ 469486871;
                    if (count > 0)
                    {
                        Int64Values = new long[count];
                        while ((count -= 1) >= 0)
                            Int64Values[count] = reader.ReadInt64() ^ 421508625L;
                    }
                    count = reader.ReadInt32() ^ 479494871;
                    if (count > 0)
                    {
                        SingleValues = new float[count];
                        while ((count -= 1) >= 0)
                            SingleValues[count] = reader.ReadSingle();
                    }
                    count = reader.ReadInt32() ^ 1394621279;
                    if (count > 0)
                    {
                        DoubleValues = new double[count];
                        while ((count -= 1) >= 0)
                            DoubleValues[count] = reader.ReadDouble();
                    }
                }
            }
            /// <summary>
            /// Blob layout: a length-prefixed type name, an Int32 length XORed with a mask, a kind
            /// byte, then the elements. The type name is resolved with throwOnError true before
            /// kind is checked, so an unknown name throws even for kinds 1 and 2, which return raw
            /// bytes or chars and ignore the resolved type.
            /// </summary>
            internal static Array ReadArray(MemoryStream stream)
            {
                int length;
                string typeName;
                Type elementType;
                using (BinaryReader reader = new BinaryReader((Stream)stream))
                {
                    typeName = reader.ReadString();
                    length = reader.ReadInt32() ^ 1792398962;
                    byte kind =
                        reader.ReadByte();
                    elementType = Type.GetType(typeName, true);
                    if (kind == 1)
                    {
                        byte[] bytes = new byte[length];
                        reader.Read(bytes, 0, length);
                        return bytes;
                    }
                    if (kind == 2)
                        return reader.ReadChars(length);
                    Array values = Array.CreateInstance(elementType, length);
                    FillArray(kind, values, length, reader);
                    return (values);
                }
            }
            /// <summary>
            /// Reads one element per slot in ascending order using the reader call chosen by kind:
            /// 3 bool, 4 double, 5 Int16, 6 Int32, 7 Int64, 8 SByte, 9 Single, 10 UInt16, 11
            /// UInt32, 12 UInt64, 13 decimal. Any other kind throws InvalidOperationException at
            /// the first element; with length zero nothing is read and kind is never checked.
            /// </summary>
            private static void FillArray(byte kind, Array values, int length, BinaryReader reader)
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
                    // The boxed value has to suit the element type named in the blob, or SetValue
                    // throws.
                    values.SetValue(value, index);
                }
            }
        }
        private delegate string NameProvider();
    }
}
