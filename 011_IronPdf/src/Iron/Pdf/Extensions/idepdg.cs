/*
 * Serves numeric constants and typed arrays read from embedded data. The first call to any of the
 * four index accessors builds the nested ConstantTable singleton. Its static constructor binds the
 * resource-name delegate to swuoyx and then creates the instance, whose constructor opens that
 * manifest resource, passes it through idepdq.swupcb and parses four numeric sections. swuoyw
 * sends a separate byte blob through the same idepdq.swupcb step and parses one typed array from
 * it. swuoyy is a standalone value mapping that touches no shared state.
 */
using System;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal class idepdg
    {
        #region Fields

        private delegate string ResourceNameProvider();
        
        #endregion
        
        #region Public Methods

        /// <summary>
        /// Indexes the Ints section loaded at first use, and the next three accessors do the same
        /// for their sections. An index outside a section throws IndexOutOfRangeException, and a
        /// section whose stored count was zero or less is left as a null array.
        /// </summary>
        public static int swuoys(int index)
        {
            return ConstantTable.Instance.Ints[index];
        }

        public static long swuoyt(int index)
        {
            return ConstantTable.Instance.Longs[index];
        }

        public static float swuoyu(int index)
        {
            return ConstantTable.Instance.Floats[index];
        }

        public static double swuoyv(int index)
        {
            return ConstantTable.Instance.Doubles[index];
        }

        public static Array swuoyw(byte[] packed)
        {            
            // The stream returned by idepdq.swupcb is the one disposed here, and ReadArray parses
            // it from its current position.
            using (MemoryStream ms = idepdq.swupcb(new MemoryStream(packed)))
            {
                return ConstantTable.ReadArray(ms);
            }
        }

        public static string swuoyx()
        {
            char[] chars = "".ToCharArray();
            // Each character is XORed with 106, walking from the last index to the first; since
            // each character is handled on its own, the direction does not change the result.
            for (int i = chars.Length - 1; i >= 0; i--) chars[i] = (char)(((int)chars[i]) ^ 106);
            return new string(chars);
        }

        #endregion

        #region Internal Methods

        internal static int swuoyy(int value)
        {            
            // Subtracting 34 maps inputs 34 through 42 onto cases 0 to 8. Offset 5 (input 39) has
            // no case, so it falls to the default along with every other input. Example: input 41
            // gives offset 7 and returns -12.
            switch (value - 34)
            {
                case 7:
                    return -12;
                case 8:
                    return -470735993 ^ 470735986;
                case 6:
                    return -5;
                case 4:
                    return -56;
                case 3:
                    return (240240786 ^ -240241014) >> 3;
                case 2:
                    return -59;
                case 0:
                    return -58;
                case 1:
                    return -1;
                default:
                    return 422739135 ^ 415173345 ^ -26048095;
            }
        }

        #endregion

        #region Nested Types

        #pragma warning disable 649

        private sealed class ConstantTable
        {
            #region Fields

            private static readonly ResourceNameProvider resourceName;
            public static readonly ConstantTable Instance;

            internal int[] Ints;

            internal long[] Longs;

            internal float[] Floats;

            internal double[] Doubles;
            
            #endregion

            #region Constructors

            /// <summary>
            /// resourceName must be assigned before Instance is created, because the instance
            /// constructor calls it to choose the resource; reversing these two lines would invoke
            /// a null delegate.
            /// </summary>
            static ConstantTable()
            {
                resourceName = new ResourceNameProvider(idepdg.swuoyx);
                Instance = new ConstantTable();
            }

            private ConstantTable()
            {
                // The stream from GetManifestResourceStream passes through idepdq.swupcb before
                // parsing, and the MemoryStream that comes back is not disposed here.
                MemoryStream data = idepdq.swupcb(typeof(ConstantTable).GetTypeInfo().Assembly.GetManifestResourceStream(resourceName()));
                Load(data);
            }

            #endregion

            #region Methods

            /// <summary>
            /// Reads four sections in fixed order: ints, longs, floats, doubles. Each section
            /// starts with an Int32 count XORed with its own key, and a count of zero or less skips
            /// the section. Elements fill from the last index down, so the first value read lands
            /// at the highest index.
            /// </summary>
            private void Load(Stream stream)
            {
                BinaryReader br = new BinaryReader(stream);
                int length = br.ReadInt32() ^ 1125501836;
                if (length > 0)
                {
                    Ints = new int[length];
                    while ((length = length - 1) >= 0) Ints[length] = br.ReadInt32() ^ 1653246293;
                }
                length = br.ReadInt32() ^ 1510690435;
                if (length > 0)
                {
                    // Int32 and Int64 elements are XORed with a key after reading. The long key is
                    // an int constant widened to long, so only the low 32 bits change.
                    Longs = new long[length];
                    while ((length = length - 1) >= 0) Longs[length] = br.ReadInt64() ^ 1354780455;
                }
                length = br.ReadInt32() ^ 470770286;
                if (length > 0)
                {
                    // Floats and doubles are taken raw, with no key applied.
                    Floats = new float[length];
                    while ((length = length - 1) >= 0) Floats[length] = br.ReadSingle();
                }
                length = br.ReadInt32() ^ 394240019;
                if (length > 0)
                {
                    Doubles = new double[length];
                    while ((length = length - 1) >= 0) Doubles[length] = br.ReadDouble();
                }
            }
            
            /// <summary>
            /// The layout is a BinaryReader string holding the element type name, an Int32 count
            /// XORed with a key, then a type code byte. Type.GetType runs with throwOnError before
            /// the code is checked, so a name that cannot be resolved throws even for codes 1 and
            /// 2. Code 1 returns raw bytes, code 2 returns characters, and other codes build an
            /// array of the named type.
            /// </summary>
            internal static Array ReadArray(MemoryStream stream)
            {
                BinaryReader br = new BinaryReader(stream);
                string typeName = br.ReadString();
                int length = br.ReadInt32() ^ 278157349;
                byte valueType = br.ReadByte();
                Type type = Type.GetType(typeName, true);
                byte[] data;
                if (valueType == 1)
                {
                    data = new byte[length];
                    br.Read(data, 0, length);
                    return data;
                }
                if (valueType == 2)
                    return br.ReadChars(length);

                Array array = Array.CreateInstance(type, length);
                ReadValues(valueType, array, length, br);

                return array;
            }

            /// <summary>
            /// Codes 3 to 13 each select one BinaryReader primitive read. Any other code throws
            /// InvalidOperationException on the first element, while a count of zero returns
            /// without reading. SetValue throws when the named element type cannot hold the value
            /// that was read.
            /// </summary>
            private static void ReadValues(byte valueType, Array target, int count, System.IO.BinaryReader reader)
            {
                for (int i = 0; i < count; i++)
                {
                    object value;
                    switch (valueType)
                    {
                        case 3: value = reader.ReadBoolean(); break;
                        case 4: value = reader.ReadDouble(); break;
                        case 5: value = reader.ReadInt16(); break;
                        case 6: value = reader.ReadInt32(); break;
                        case 7: value = reader.ReadInt64(); break;
                        case 8: value = reader.ReadSByte(); break;
                        case 9: value = reader.ReadSingle(); break;
                        case 10: value = reader.ReadUInt16(); break;
                        case 11: value = reader.ReadUInt32(); break;
                        case 12: value = reader.ReadUInt64(); break;
                        case 13: value = reader.ReadDecimal(); break;
                        default: throw new InvalidOperationException();
                    }
                    target.SetValue(value, i);
                }
            }

            #endregion
        }

        #pragma warning restore 649

        #endregion
    }
}
