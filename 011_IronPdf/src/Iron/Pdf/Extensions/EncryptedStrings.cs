/*
 * Serves strings by integer key from a table built once from an embedded resource. The first Get
 * runs StringTable's static constructor. It opens the resource named by DecodeResourceName(192),
 * passes it through ldllxz.pcmonz, and reads length-prefixed strings until the end of the stream.
 */
using System.Reflection;
using System.Collections.Generic;
using System.IO;
namespace Iron.Pdf.Extensions
{
    internal sealed class EncryptedStrings
    {
        private delegate string ResourceNameDecoder(int key);
        private sealed class StringTable
        {
            private static readonly EncryptedStrings.ResourceNameDecoder resourceNameDecoder;
            public static readonly EncryptedStrings.StringTable Instance;
            private Dictionary<int, string> strings;
            static StringTable()
            {
                EncryptedStrings.StringTable.resourceNameDecoder = new EncryptedStrings.ResourceNameDecoder(EncryptedStrings.DecodeResourceName);
                EncryptedStrings.StringTable.Instance = new EncryptedStrings.StringTable();
            }
            private StringTable()
            {
                Stream stream = ldllxz.pcmonz(typeof(EncryptedStrings.StringTable).GetTypeInfo().Assembly.GetManifestResourceStream(EncryptedStrings.StringTable.resourceNameDecoder(192)));
                long length = stream.Length;
                this.strings = new Dictionary<int, string>();
                BinaryReader binaryReader = new BinaryReader(stream);
                while (stream.Position < length)
                {
                    // The key comes from the stream position before each string is read, plus 72
                    // and XORed with 17049. A string at position 0 gets (0 + 72) ^ 17049 = 17105.
                    // Positions strictly increase and the mapping is one-to-one, so Add never sees
                    // a duplicate key.
                    this.strings.Add(((int)stream.Position + 72) ^ 17049, binaryReader.ReadString());
                }
            }
            /// <summary>
            /// A key that matches no stored position throws KeyNotFoundException.
            /// </summary>
            public string GetString(int key)
            {
                return this.strings[key];
            }
        }
        public static string Get(int key)
        {
            return EncryptedStrings.StringTable.Instance.GetString(key);
        }
        public static string DecodeResourceName(int key)
        {
            char[] array = "\u0006\u000459".ToCharArray();
            int num = array.Length;
            while (--num >= 0)
            {
                array[num] = (char)((int)array[num] ^ 116 ^ key);
            }
            return new string(array);
        }
    }
}
