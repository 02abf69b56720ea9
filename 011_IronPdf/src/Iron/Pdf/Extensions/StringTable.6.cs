/*
 * Looks up strings by integer id from an embedded resource that is loaded once. The nested Store
 * singleton opens the resource named by DecodeResourceName(0), passes it through ttiubt.gxkfeg,
 * and reads length-prefixed strings until the end of the stream. Each string is keyed by a value
 * derived from its starting position.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal sealed class StringTable
    {
        public static string GetString(int id)
        {
            return StringTable.Store.Instance.Lookup(id);
        }

        /// <summary>
        /// XORs every character with 113 and with the caller's key; Store always passes 0.
        /// </summary>
        public static string DecodeResourceName(int key)
        {
            char[] array = "\u001b6\u0018\u0004".ToCharArray();
            int num = array.Length;
            while ((num = num - 1) >= 0)
            {
                array[num] = (char)((int)array[num] ^ 113 ^ key);
            }
            return new string(array);
        }

        private sealed class Store
        {
            private static readonly StringTable.ResourceNameDecoder resourceNameDecoder;

            public static readonly StringTable.Store Instance;

            private Dictionary<int, string> strings;

            static Store()
            {
                StringTable.Store.resourceNameDecoder = new StringTable.ResourceNameDecoder(StringTable.DecodeResourceName);
                StringTable.Store.Instance = new StringTable.Store();
            }

            private Store()
            {
                MemoryStream stream = ttiubt.gxkfeg(typeof(StringTable.Store).GetTypeInfo().Assembly.GetManifestResourceStream(StringTable.Store.resourceNameDecoder(0)));
                long length = stream.Length;
                BinaryReader binaryReader = new BinaryReader(stream);
                this.strings = new Dictionary<int, string>();
                while (stream.Position < length)
                {
                    // The position is read before ReadString advances it, so the key is the
                    // string's start offset plus 5, XOR-ed with 38522. For example, the first
                    // string at offset 0 gets key 5 ^ 38522 = 38527. Ids therefore depend on the
                    // exact byte layout of the resource.
                    this.strings.Add(((int)stream.Position + 5) ^ 38522, binaryReader.ReadString());
                }
            }

            /// <summary>
            /// An id that is not in the table throws KeyNotFoundException.
            /// </summary>
            public string Lookup(int id)
            {
                return this.strings[id];
            }
        }

        private delegate string ResourceNameDecoder(int key);
    }
}
