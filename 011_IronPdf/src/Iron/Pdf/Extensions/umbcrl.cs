/*
 * Returns strings by integer id from a table loaded once from an embedded resource. tpghvu looks
 * an id up in the single StringTable instance. tpghvv builds a string by XOR-transforming the
 * characters of a fixed literal with the id. The table's static constructor uses tpghvv to name
 * the resource, then reads length-prefixed strings from it, keyed by their stream offsets.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal sealed class umbcrl
    {
        public static string tpghvu(int id)
        {
            return StringTable.Instance.Get(id);
        }

        public static string tpghvv(int id)
        {
            char[] chars = "óÝüÀ".ToCharArray();
            int index = chars.Length;
            while ((index = index - 1) >= 0)
                chars[index] = (char)(chars[index] ^ 150 ^ id);
            return new string(chars);
        }

        public umbcrl()
        { }

        // Nested Types
        private sealed class StringTable
        {
            // Static Fields
            private static readonly StringDecoder decoder;
            public static readonly StringTable Instance;
            private Dictionary<int, string> strings;

            // Static Constructor
            static StringTable()
            {
                // decoder must be assigned before Instance, because the instance constructor calls
                // decoder(0) to find the resource name.
                decoder = new StringDecoder(umbcrl.tpghvv);
                Instance = new StringTable();
            }

            // Instance Methods
            private StringTable()
            {
                MemoryStream stream = umbcrw.tpghzf(typeof(StringTable).GetTypeInfo().Assembly.GetManifestResourceStream(decoder(0)));
                long length = stream.Length;
                var reader = new BinaryReader(stream);
                strings = new Dictionary<int, string>();
                while (stream.Position < length)
                    strings.Add(((int)stream.Position + 39) ^ 36802, reader.ReadString());
            }

            public string Get(int id)
            {
                // An id missing from the table makes the dictionary indexer throw
                // KeyNotFoundException.
                return strings[id];
            }
        }

        private delegate string StringDecoder(int id);
    }
}
