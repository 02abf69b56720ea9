/*
 * Loads every string in a manifest resource into a dictionary the first time Store.Instance is
 * used. Each key comes from the position of the string in the resource stream, and GetString
 * returns the string stored under such a key.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal sealed partial class StringTable
    {
        private delegate string ResourceNameDecoder(int key);

        private sealed partial class Store
        {
            private static readonly ResourceNameDecoder resourceNameDecoder = StringTable.DecodeResourceName;

            public static readonly Store Instance = new Store();

            /// <summary>
            /// The empty static constructor keeps the resource from loading before the first access
            /// to a Store member.
            /// </summary>
            static Store()
            {
            }

            private Store()
            {
                Stream stream = grxiww.mrrwmu(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceNameDecoder(0)));
                long length = stream.Length;
                BinaryReader binaryReader = new BinaryReader(stream);
                olnbkq = new Dictionary<int, string>();
                // The loop needs a stream that supports Length and Position. Arguments are
                // evaluated left to right, so the key uses the position before ReadString moves
                // it: a string at position 0 gets key 5 ^ 38518 = 38515.
                while (stream.Position < length)
                    olnbkq.Add(((int)stream.Position + 5) ^ 38518, binaryReader.ReadString());
            }

            /// <summary>
            /// An id that is not a stored key throws KeyNotFoundException.
            /// </summary>
            public string Lookup(int id)
            {
                return olnbkq[id];
            }
        }
        public static string GetString(int id)
        {
            return Store.Instance.Lookup(id);
        }
        public static string DecodeResourceName(int key)
        {
            char[] chars = "".ToCharArray();
            int num = chars.Length;
            while ((num--) > 0)
                chars[num] = (char)(chars[num] ^ 111 ^ key);
            return new string(chars);
        }
    }
}
