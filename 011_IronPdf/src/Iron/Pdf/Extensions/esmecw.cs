/*
 * Resolves numeric ids to strings held in an embedded resource. The first sdlaot call creates the
 * nested singleton, which reads the whole resource into a dictionary once, and later calls are
 * plain lookups.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal sealed partial class esmecw
    {
        public esmecw()
        {
        }

        /// <summary>
        /// An id absent from the table makes the dictionary indexer throw KeyNotFoundException.
        /// </summary>
        public static string sdlaot(int id)
        {
            return nyalnh.Instance.sdlaov(id);
        }

        public static string sdlaou(int key)
        {
            char[] array = "".ToCharArray();
            int index = array.Length;
            while (--index >= 0)
            {
                array[index] = (char)(array[index] ^ 98 ^ key);
            }
            return new string(array);
        }

        private delegate string StringDecoder(int key);

        private sealed partial class nyalnh
        {
            private static readonly StringDecoder resourceNameDecoder;
            public static readonly nyalnh Instance;

            /// <summary>
            /// The decoder must be assigned before Instance is constructed, because the constructor
            /// uses it to name the resource.
            /// </summary>
            static nyalnh()
            {
                resourceNameDecoder = new StringDecoder(sdlaou);
                Instance = new nyalnh();
            }

            private nyalnh()
            {
                Stream input = esmedh.sdlaqw(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceNameDecoder(0)));
                long length = input.Length;
                BinaryReader binaryReader = new BinaryReader(input);
                auiofv = new Dictionary<int, string>();
                while (input.Position < length)
                {
                    // Each key is the string's byte position before reading plus 48, XORed with
                    // 32954, so a string at position 0 gets key 48 ^ 32954 = 32906. Positions are
                    // distinct, so Add never meets a duplicate key.
                    auiofv.Add(((int)input.Position + 48) ^ 32954, binaryReader.ReadString());
                }
            }

            public string sdlaov(int id)
            {
                return auiofv[id];
            }
        }
    }
}
