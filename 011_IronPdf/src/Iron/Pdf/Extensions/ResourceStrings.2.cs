/*
 * Serves strings from an embedded resource through integer keys. StringTable reads the whole
 * resource once into a dictionary. Each string's key is derived from the byte position at which it
 * starts, so callers must use keys computed by that same formula.
 */
#region

using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;

#endregion

namespace Iron.Pdf.Extensions
{
    /// <exclude />
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class ResourceStrings
    {
        private delegate string NameDecoder(int key);

        public static string GetString(int key)
        {
            return StringTable.Instance.Lookup(key);
        }

        public static string DecodeResourceName(int key)
        {
            char[] chars = "òÓïðÚ".ToCharArray();
            int i = chars.Length;
            while (--i >= 0)
            {
                // Each character is XORed with 152 and the key. StringTable passes 0.
                chars[i] = (char)(chars[i] ^ 152 ^ key);
            }
            return new string(chars);
        }

        private sealed class StringTable
        {
            /// <summary>
            /// Declared before Instance so that it is already assigned when the constructor runs.
            /// </summary>
            private static readonly NameDecoder ResourceNameDecoder = DecodeResourceName;
            public static readonly StringTable Instance = new StringTable();

            private readonly Dictionary<int, string> strings;

            private StringTable()
            {
                Stream stream = xgmiec.lbcldx(Assembly.GetExecutingAssembly().GetManifestResourceStream(ResourceNameDecoder(0)));
                // The stream must support Length, and it is read sequentially until that length is
                // reached.
                long length = stream.Length;
                var reader = new BinaryReader(stream);
                strings = new Dictionary<int, string>();
                while (stream.Position < length)
                {
                    // The key is (position + 92) XOR 22956, where position is taken before the
                    // string is read. For example, the first string, at position 0, gets key 92 ^
                    // 22956 = 23024.
                    strings.Add(((int)stream.Position + 92) ^ 22956, reader.ReadString());
                }
            }

            public string Lookup(int key)
            {
                // An unknown key throws KeyNotFoundException.
                return strings[key];
            }
        }
    }
}
