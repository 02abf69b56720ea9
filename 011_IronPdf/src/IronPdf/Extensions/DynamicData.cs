using System;
using System.Reflection;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides access to constant tables stored in an embedded resource.
    /// </summary>
    internal sealed class DynamicData
    {
        #region Direct API without switching.

        /// <summary>
        /// Gets the integer at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>A <see cref="System.Int32"/>.</returns>
        public static int GetInt(int index) { return Store.Factory.Integers[index]; }
        /// <summary>
        /// Gets the long at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>A <see cref="System.Int64"/>.</returns>
        public static long GetLong(int index) { return Store.Factory.Longs[index]; }
        /// <summary>
        /// Gets the float at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>A <see cref="System.Single"/>.</returns>
        public static float GetFloat(int index) { return Store.Factory.Floats[index]; }
         /// <summary>
        /// Gets the double at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>A <see cref="System.Double"/>.</returns>
        public static double GetDouble(int index) { return Store.Factory.Doubles[index]; }
        /// <summary>
        /// Deserializes an array from the given bytes.
        /// </summary>
        /// <param name="data">The serialized bytes.</param>
        /// <returns>A <see cref="System.Array"/>.</returns>
        public static System.Array DeserializeArray(byte[] data) { return Store.InlineICode(data); }
        #endregion

        /// <summary>
        /// Gets the name of the embedded resource that holds the tables.
        /// </summary>
        public static string GetResourceName() { char[] c = "\u0002\0)&".ToCharArray(); for (int i = c.Length; --i >= 0;) { c[i] ^= (char)106; } return new string(c); }

        private delegate string ResourceNameProvider();

        /// <summary>
        /// The object which provides access to the assembly's data.
        /// </summary>
        private class Store
        {
            private static readonly ResourceNameProvider _transfer = GetResourceName;
            /// <summary>
            /// The interface to the data.
            /// </summary>
            internal static readonly Store Factory = new Store();

            #region Private Data members

            internal int[] Integers;
            internal long[] Longs;
            internal float[] Floats;
            internal double[] Doubles;
            #endregion
            #region Static Constructor

            static Store()
            {
            }
            #endregion

            #region Constructor

            private Store()
            {
                Stream stream1 = ctcrsx.rxbajm(Assembly.GetExecutingAssembly().GetManifestResourceStream(_transfer()));
                ReadTables(stream1);
            }
            #endregion

            #region Privates
            private void ReadTables(Stream stream)
            {
                int num1;
                BinaryReader br = new BinaryReader(stream);

                num1 = br.ReadInt32() ^ 171833700;
                if (num1 > 0)
                {
                    Integers = new int[num1];
                    while ((num1 = num1 - 1) >= 0)
                    {
                        Integers[num1] = br.ReadInt32() ^ 1915284361;
                    }
                }
                num1 = br.ReadInt32() ^ 1085121473;
                while (num1 > 0)
                {
                    Longs = new long[num1];
                    while ((num1 = num1 - 1) >= 0)
                    {
                        Longs[num1] = br.ReadInt64() ^ 1049914907;
                    }
                }
                num1 = br.ReadInt32() ^ 254966324;
                while (num1 > 0)
                {
                    Floats = new float[num1];
                    while ((num1 = num1 - 1) >= 0)
                    {
                        Floats[num1] = br.ReadSingle();
                    }
                }
                num1 = br.ReadInt32() ^ 768139797;
                while (num1 > 0)
                {
                    Doubles = new double[num1];

                    while ((num1 = num1 - 1) >= 0)
                    {
                        Doubles[num1] = br.ReadDouble();
                    }
                }
            }
            #endregion
            #region Internal Functions

            /// <summary>
            /// Deserializes an array from the bytes.
            /// </summary>
            /// <param name="bytes">The bytes.</param>
            /// <returns>Array.</returns>
            internal static Array InlineICode(byte[] bytes)
            {
                MemoryStream memoryStream1 = new MemoryStream(bytes);
                BinaryFormatter binaryFormatter1 = new BinaryFormatter();
                using(Stream stream1=ctcrsx.rxbajm(memoryStream1))
                return (Array)binaryFormatter1.Deserialize(stream1);
            }
            #endregion
        }
    }
}
