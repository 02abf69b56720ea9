/*
 * Serves numeric constants and arrays that are stored in encoded binary form. Table is a singleton
 * built on first access. It decodes its manifest resource name, passes the resource stream through
 * feqyij.elnigp, and loads four sections in order: Int32, Int64, Single and Double. Each section
 * begins with a masked count. The static getters index straight into those arrays. ReadArray works
 * separately from the table: it decodes one self-describing array from a caller-supplied byte
 * buffer.
 */
using System;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    class EncryptedConstants
    {
        /// <summary>
        /// The index refers to the position that Load assigned. If a section's decoded count was
        /// zero or negative, its array stays null and any getter for that section throws.
        /// </summary>
        public static int GetInt32(int index) => Table.Instance.int32Values[index];
        public static long GetInt64(int index) => Table.Instance.int64Values[index];
        public static float GetSingle(int index) => Table.Instance.singleValues[index];
        public static double GetDouble(int index) => Table.Instance.doubleValues[index];
        public static Array ReadArray(byte[] data) { using MemoryStream stream = feqyij.elnigp(new MemoryStream(data)); return Table.ReadArray(stream); }
        /// <summary>
        /// XORs each character of the literal with 0x9F, from the last character to the first, to
        /// produce the resource name.
        /// </summary>
        public static string DecodeResourceName() { char[] chars = "ÞÐéë".ToCharArray(); int index = chars.Length; while ((index -= 1) >= 0) chars[index] = (char)(chars[index] ^ 0x9F); return new string(chars); }
        public EncryptedConstants() { }
        private delegate string NameDecoder();
        private sealed class Table
        {
            /// <summary>
            /// Declared before Instance because static fields initialize in textual order. The
            /// Table constructor calls this delegate, so it must already be assigned.
            /// </summary>
            private static readonly NameDecoder resourceName = new NameDecoder(DecodeResourceName);
            public static readonly Table Instance = new Table();
            internal int[] int32Values;
            internal long[] int64Values;
            internal float[] singleValues;
            internal double[] doubleValues;

            /// <summary>
            /// An explicit static constructor makes initialization happen at the first access to
            /// Table rather than at an earlier point the runtime might choose.
            /// </summary>
            static Table() { }
            private Table()
            {
                using MemoryStream stream = feqyij.elnigp(typeof(Table).GetTypeInfo().Assembly.GetManifestResourceStream(resourceName()));
                this.Load(stream);
            }
            private void Load(Stream stream)
            {
                using BinaryReader reader = new BinaryReader(stream);
                int count;
                count = reader.ReadInt32() ^ 0x4CA834D9;
                // Values are filled from the last index down, so stream values a, b, c with count
                // 3 end up as [c, b, a].
                if (count > 0) { this.int32Values = new int[count]; while ((count -= 1) >= 0) this.int32Values[count] = reader.ReadInt32() ^ 0x2DCBDC99; }
                count = reader.ReadInt32() ^ 0x0510EB75;
                // The mask is a positive int widened to long, so only the low 32 bits of each
                // value are flipped.
                if (count > 0) { this.int64Values = new long[count]; while ((count -= 1) >= 0) this.int64Values[count] = reader.ReadInt64() ^ 0x42384C2E; }
                count = reader.ReadInt32() ^ 0x63867464;
                // Single and Double values are read unmasked; only their counts are masked.
                if (count > 0)
                { this.singleValues = new float[count]; while ((count -= 1) >= 0) this.singleValues[count] = reader.ReadSingle(); }
                count = reader.ReadInt32() ^ 0x36C205C4;
                if (count > 0) { this.doubleValues = new double[count]; while ((count -= 1) >= 0) this.doubleValues[count] = reader.ReadDouble(); }
            }
            internal static Array ReadArray(MemoryStream stream)
            {
                using var reader = new BinaryReader(stream);
                var typeName = reader.ReadString();
                // The stream layout is a type name, then a masked element count, then a kind byte
                // that selects how the elements are read.
                var length = reader.ReadInt32() ^ 0x1B0F384F;
                var kind = reader.ReadByte();
                // Passing true makes an unknown type name throw, even for kinds 1 and 2, which
                // never use the resolved type.
                var elementType = System.Type.GetType(typeName, true);
                if (kind == 1)
                {
                    var bytes = new byte[length];
                    reader.Read(bytes, 0, length);
                    return bytes;
                }
                if (kind == 2)
                    return reader.ReadChars(length);
                // Kinds 3 to 13 build an array of the named type and read one primitive per
                // element. An unknown kind throws only when it reaches the first element, so a
                // length of zero returns an empty array.
                var array = Array.CreateInstance(elementType, length);
                ReadElements(kind, array, length, reader);
                return array;
            }
            private static void ReadElements(byte kind, Array array, int length, BinaryReader reader)
            {
                for (var index = 0; index < length; index++)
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
