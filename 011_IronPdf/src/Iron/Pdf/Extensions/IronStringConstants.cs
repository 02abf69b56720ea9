/*
 * Serves strings by id from one compressed manifest resource. Its StringTable singleton reads
 * every string at first use and keys each one by a value derived from the byte position where that
 * string starts.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// constants
    /// </summary>
    internal sealed class IronStringConstants
    {
        public static string String(int id)
        {
            // The first call runs StringTable's static constructor, which reads and decodes the
            // whole resource.
            return StringTable.Instance.Get(id);
        }

        /// <summary>
        /// gets encoded resource name
        /// </summary>
        public static string GetEncodedString(int key)
        {
            char[] chars = "ðÉòëø".ToCharArray();
            int i = chars.Length;
            while (--i >= 0)
                chars[i] = (char)(chars[i] ^ 138 ^ key);
            return new string(chars);
        }

        private sealed class StringTable
        {
            private static readonly EncodedStringGetter _encodedStringGetter;
            public static readonly StringTable Instance;

            private Dictionary<int, string> _stringsDict;

            static StringTable()
            {
                _encodedStringGetter = new EncodedStringGetter(GetEncodedString);
                Instance = new StringTable();
            }

            private StringTable()
            {
                // The resource name comes from GetEncodedString(0). Its decompressed content is a
                // run of BinaryReader length-prefixed strings, read until the position reaches the
                // stream length.
                Stream stream = ResourceDecompressor.Decompress(Assembly.GetExecutingAssembly().GetManifestResourceStream(_encodedStringGetter(0)));
                long length = stream.Length;
                BinaryReader reader = new BinaryReader(stream);
                _stringsDict = new Dictionary<int, string>();
                while (stream.Position < length)
                    _stringsDict.Add(((int)stream.Position + 83) ^ 11078, reader.ReadString());
            }

            public string Get(int id)
            {
                // An id that matches no string's start position throws KeyNotFoundException.
                return _stringsDict[id];
            }
        }

        private delegate string EncodedStringGetter(int key);
    }
}
