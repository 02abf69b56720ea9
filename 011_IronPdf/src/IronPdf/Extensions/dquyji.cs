/*
 * Looks up strings by integer id in a table loaded once, on first use, from an embedded resource
 * of the assembly. The resource stream goes through dquyjq.rdaijc and is read as a run of
 * BinaryReader strings, each keyed by a number derived from its byte offset. rdaihe returns the
 * entry for an id.
 */
namespace IronPdf.Extensions
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Reflection;

    internal sealed class dquyji
    {
        public static string rdaihe(int id)
        {
            return StringTable.wtqxkm.rdaihg(id);
        }
        public static string rdaihf(int key)
        {
            char[] chArray = "Õòáêä".ToCharArray();
            int index = chArray.Length;
            while ((index -= 1) >= 0)
            {
                // XORs each character with 147 and with the key, working from the last character
                // to the first.
                chArray[index] = (char) (chArray[index] ^ 147 ^ key);
            }
            return new string(chArray);
        }

        private sealed class StringTable
        {
            private static readonly NameDecoder nameDecoder = new NameDecoder(dquyji.rdaihf);
            public static readonly StringTable wtqxkm = new StringTable();
            private Dictionary<int, string> strings;

            private StringTable()
            {
                MemoryStream stream = dquyjq.rdaijc(typeof(StringTable).GetTypeInfo().Assembly.GetManifestResourceStream(nameDecoder.Invoke(0)));
                this.strings = new Dictionary<int, string>();
                BinaryReader reader = new BinaryReader(stream);
                long length = stream.Length;
                while (stream.Position < length)
                {
                    // The key is the string's start offset plus 16, XORed with 17434; an entry at
                    // offset 0 gets 16 XOR 17434 = 17418. Distinct offsets give distinct keys, so
                    // Add does not meet duplicates.
                    this.strings.Add((((int) stream.Position) + 16) ^ 17434, reader.ReadString());
                }
            }

            public string rdaihg(int id)
            {
                // An id that is not in the table throws KeyNotFoundException.
                return this.strings[id];
            }
        }
        private delegate string NameDecoder(int key);
    }
}
