/*
 * Returns strings by integer key from an embedded resource, read fully into a dictionary the first
 * time the nested Table is used. Keys are derived from each string's byte position in the stream
 * as (position + 93) XOR 9272, so callers must pass keys computed the same way.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal sealed class StringTable
    {
        public static string Get(int key) => Table.Instance.Get(key);

        public static string DecodeResourceName(int key)
        {
            char[] chars = "ÇÀþÒ".ToCharArray();
            int index = chars.Length;
            while (--index >= 0) chars[index] = (char)(chars[index] ^ 150 ^ key);
            return new string(chars);
        }

        private sealed class Table
        {
            private static readonly ResourceNameDecoder resourceNameDecoder;
            public static readonly Table Instance;
            private Dictionary<int, string> strings;

            static Table()
            {
                resourceNameDecoder = new ResourceNameDecoder(DecodeResourceName);
                Instance = new Table();
            }

            private Table()
            {
                // The stream is read as consecutive length-prefixed strings until its end.
                MemoryStream stream = bortsj.lubuly(typeof(Table).GetTypeInfo().Assembly.GetManifestResourceStream(resourceNameDecoder.Invoke(0)));
                long length = stream.Length;
                var reader = new BinaryReader(stream);
                // C# evaluates arguments left to right, so the position used for the key is taken
                // before ReadString advances the stream.
                strings = new Dictionary<int, string>();
                while (stream.Position < length) strings.Add(((int)stream.Position + 93) ^ 9272, reader.ReadString());
            }

            /// <summary>
            /// An unknown key throws KeyNotFoundException.
            /// </summary>
            public string Get(int key) => strings[key];
        }

        private delegate string ResourceNameDecoder(int key);
    }
}
