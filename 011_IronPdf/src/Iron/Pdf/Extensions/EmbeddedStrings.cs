/*
 * Returns strings stored in an embedded resource, keyed by a number derived from where each string
 * starts. The nested Table reads every string once, in its static constructor, the first time Get
 * is called, and later calls are dictionary lookups.
 */
namespace Iron.Pdf.Extensions
{
    using System.IO;
    using System.Collections.Generic;
    using System.Reflection;

    internal sealed class EmbeddedStrings
    {
        private sealed class Table
        {
            private static readonly ResourceNameResolver resourceNameResolver;
            public static readonly Table Instance;

            static Table()
            {
                resourceNameResolver = EmbeddedStrings.GetResourceName;
                Instance = new Table();
            }

            public string Lookup(int key)
            {
                return strings[key];
            }

            private Dictionary<int, string> strings;

            private Table()
            {
                var stream = ufuwmr.hllvet(System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(Table)).Assembly.GetManifestResourceStream(resourceNameResolver(0)));
                long length = stream.Length;
                strings = new Dictionary<int, string>();
                var reader = new BinaryReader(stream);
                // Reads length-prefixed strings to the end of the stream. Under C# precedence the
                // key is the start position plus 91, XORed with a shifted constant. Callers must
                // derive keys the same way, an unknown key makes Lookup throw
                // KeyNotFoundException, and a repeated key makes Add throw.
                while (stream.Position < length)
                    strings.Add((int)stream.Position + 91 ^ 95184 << 3 >> 6, reader.ReadString());
            }
        }

        public static string Get(int key) => Table.Instance.Lookup(key);

        private delegate string ResourceNameResolver(int key);

        /// <summary>
        /// XORs each character with a fixed value and the key, from the last character to the
        /// first. Table passes 0.
        /// </summary>
        public static string GetResourceName(int key)
        {
            var a = "ðòçúø".ToCharArray();
            var b = a.Length;
            while ((b -= 155468413 + -155468412) >= 0)
                a[b] = (char)(a[b] ^ -(-337096207 - -337096049) ^ key);
            return new string(a);
        }
    }
} // Iron.Pdf.Extensions
