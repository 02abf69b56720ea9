/*
 * Loads a manifest resource once into a dictionary of strings and serves them by integer id
 * through Get. The resource name comes from DecodeName with key 0. Table.Instance is built when
 * Table is first used, so the first Get reads the whole resource and later calls only look up the
 * dictionary.
 */
using System.IO;

namespace Iron.Pdf.Extensions
{
	internal sealed class ResourceStrings
    {
        private sealed class Table
        {
            /// <summary>
            /// This must stay declared above Instance. Static initialisers run in textual order,
            /// and the Table constructor calls this delegate.
            /// </summary>
            private static readonly NameDecoder resourceNameDecoder = new NameDecoder(DecodeName);
            public static readonly Table Instance = new Table();

            private System.Collections.Generic.Dictionary<int, string> strings;

            private Table()
            {
                Stream manifestResourceStream = pbwwhg.bsxpmd(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceNameDecoder(0)));
                long length = manifestResourceStream.Length;
                BinaryReader binaryReader = new BinaryReader(manifestResourceStream);
                this.strings = new System.Collections.Generic.Dictionary<int, string>();
                while (manifestResourceStream.Position < length)
                {
                    // Each id is the string's starting offset plus 3, XORed with 0x360A. For
                    // example, a string at offset 0 gets 3 ^ 0x360A = 0x3609.
                    strings.Add(((int)manifestResourceStream.Position + 3) ^ 0x360A, binaryReader.ReadString());
                }
            }

            /// <summary>
            /// Throws KeyNotFoundException for any id that was not produced by the loop above.
            /// </summary>
            public string Lookup(int id) => this.strings[id];
        }

        private delegate string NameDecoder(int key);
        public static string Get(int id) => Table.Instance.Lookup(id);
        public static string DecodeName(int key)
        {
            char[] array = "\u00105+\u0013,".ToCharArray();
            int num = array.Length;
            while ((num = num - 1) >= 0)
            {
                // Walks from the last character down to index 0 and XORs each one with 0x60 and
                // the key.
                array[num] = (char)(array[num] ^ 0x60 ^ key);
            }
            return new string(array);
        }
    }
}
