/*
 * Maps integer keys to strings read from a manifest resource, passed through rsqcts.oykqvq. The
 * whole table loads once, when GetString is first called.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal sealed class StringTable
    {
        private delegate string ResourceNameProvider(int index);

        public static string GetString(int index) => Cache.Instance.Get(index);

        /// <summary>
        /// XORs each character of the literal with 118 and with index.
        /// </summary>
        public static string DecodeResourceName(int index)
        {
            char[] chars = "".ToCharArray();
            int position = chars.Length;
            while (--position >= 0)
                chars[position] = (char) (chars[position] ^ 118 ^ index);
            return new string(chars);
        }

        public StringTable()
        {
        }

        private sealed class Cache
        {
            private static readonly ResourceNameProvider resourceName;
            public static readonly Cache Instance;
            private Dictionary<int, string> strings;

            static Cache()
            {
                resourceName = DecodeResourceName;
                Instance = new Cache();
            }

            private Cache()
            {
                Stream manifestResourceStream = rsqcts.oykqvq(typeof(Cache).GetTypeInfo().Assembly.GetManifestResourceStream(resourceName(0)));
                long length = manifestResourceStream.Length;
                BinaryReader binaryStreamL = new BinaryReader((Stream) manifestResourceStream);
                strings = new Dictionary<int, string>();
                // Strings are read until the end of the stream. Each key is the stream position
                // where its string starts, plus 61, XORed with 15685. For example, a string at
                // position 0 gets key 15736. If that first string is "ab" (one length byte and two
                // characters), the next starts at position 3 and gets key 15621. Distinct
                // positions always give distinct keys, so Add never sees a duplicate.
                while (manifestResourceStream.Position < length)
                    strings.Add(((int) manifestResourceStream.Position + 61) ^ 15685, binaryStreamL.ReadString());
            }

            /// <summary>
            /// Throws KeyNotFoundException for any key that is not the start of a stored string.
            /// </summary>
            public string Get(int index) => strings[index];
        }
    }
}
