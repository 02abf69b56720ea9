/*
 * Looks up strings by integer id in a table read once from an embedded assembly resource.
 * StringTable's static constructor binds mkhgyo as the resource-name delegate, then builds the
 * shared table, which mkhgyn queries for each id.
 */
namespace IronPdf.Extensions
{
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;

    internal sealed class oqlkwk
    {
        #region Private Members

        private delegate string StringDecryptor(int key);

        #endregion

        #region Non-Public Members

        internal static string mkhgyn(int id)
        {
            return StringTable.Instance.Get(id);
        }

        internal static string mkhgyo(int key)
        {
            var array = "îÃáÓì".ToCharArray();

            int num = array.Length;
            while (--num >= 0)
            {
                // Each character is XORed with 150 ^ key, from the last index to the first; with
                // key 0 the mask is 150.
                array[num] ^= (char)(150 ^ key);
            }

            return new string(array);
        }
        #endregion

        #region Private Type Defintions

        private sealed class StringTable
        {
            #region Static Fields

            private static readonly StringDecryptor decryptor;

            public static readonly StringTable Instance;

            #endregion

            #region Instance Fields

            private readonly Dictionary<int, string> strings;

            #endregion

            #region Constructors

            static StringTable()
            {
                decryptor = new StringDecryptor(mkhgyo);
                // The decryptor must be assigned first because the instance constructor below
                // calls it.
                Instance = new StringTable();
            }

            private StringTable()
            {
                MemoryStream stream = oqlkws.mkhgyn(typeof(StringTable).GetTypeInfo().Assembly.GetManifestResourceStream(decryptor(0)));
                strings = new Dictionary<int, string>();
                var reader = new BinaryReader(stream);
                long length = stream.Length;
                while (stream.Position < length)
                {
                    // Each id is the string's starting stream offset plus 27, XORed with 9277; the
                    // first string at offset 0 gets 27 ^ 9277 = 9254. Distinct offsets give
                    // distinct ids, so Add meets no duplicate key.
                    strings.Add(((int)stream.Position + 27) ^ 9277, reader.ReadString());
                }
            }

            #endregion

            #region Public Methods

            public string Get(int id)
            {
                // An id not produced while loading throws KeyNotFoundException.
                return strings[id];
            }

            #endregion
        }

        #endregion
    }
}
