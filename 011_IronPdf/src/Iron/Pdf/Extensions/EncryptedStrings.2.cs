/*
 * Serves strings by integer key from a dictionary that is built once, on first use, from an
 * embedded resource. The resource name comes from XORing each character of a literal with 0x89 and
 * the key 0. Each string read from the stream is stored under a key derived from the stream offset
 * where that string starts.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    sealed class EncryptedStrings
    {
        public EncryptedStrings() { }
        public static string Get(int key) => Table.Instance.Lookup(key);
        public static string DecodeResourceName(int key) { char[] chars = "ÝÏÌÐ".ToCharArray(); int index = chars.Length; while ((index -= 1) >= 0) chars[index] = (char)(chars[index] ^ 0x89 ^ key); return new string(chars); }
        private delegate string NameDecoder(int key);
        private sealed class Table
        {
            private static readonly NameDecoder resourceName = new NameDecoder(DecodeResourceName);
            public static readonly Table Instance = new Table();
            private Dictionary<int, string> strings;

            static Table() { }
            private Table()
            {
                using MemoryStream stream = feqyij.elnigp(typeof(Table).GetTypeInfo().Assembly.GetManifestResourceStream(resourceName(0)));
                long length = stream.Length;
                this.strings = new Dictionary<int, string>();
                using BinaryReader reader = new BinaryReader(stream);
                while (stream.Position < length) strings.Add((int)stream.Position + 0x56 ^ 0x56D4, reader.ReadString());
            }
            /// <summary>
            /// An unknown key throws KeyNotFoundException.
            /// </summary>
            public string Lookup(int key) => this.strings[key];
        }
    }
}
