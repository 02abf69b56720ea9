/*
 * Decodes text by XOR-ing each character with a byte from a key loaded from an embedded manifest
 * resource. qbxjsf sends every call through the single shared KeyedDecoder, whose constructor
 * reads the key once from the resource named by the resourceName delegate. qbxjsg decodes a fixed
 * literal on its own, first through tomokk.bfpxhq and then with a computed XOR constant, without
 * using the key.
 */
using System.IO;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal sealed class tomjhj
    {
        public static string qbxjsf(string text, int seed)
        {
            return tomjhj.KeyedDecoder.Instance.Decode(text, seed);
        }

        private sealed class KeyedDecoder
        {
            private static readonly tomjhj.ResourceNameSource resourceName;

            public static readonly tomjhj.KeyedDecoder Instance;

            private KeyedDecoder()
            {
                Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName.Invoke());
                // When the resource is not found, the key field is left null.
                if (manifestResourceStream != null)
                {
                    this.key = new byte[~(~(-(~-tomokh.bfpxhg(2212) - tomokh.bfpxhg(2213)) + tomokh.bfpxhg(2214)) ^ tomokh.bfpxhg(2215)) ^ tomokh.bfpxhg(2216)];
                    manifestResourceStream.Read(this.key, -(~(tomokh.bfpxhg(2217) ^ tomokh.bfpxhg(2218))) >> tomokh.bfpxhg(6) ^ tomokh.bfpxhg(2219), (int)this.key.Length);
                }
            }

            private byte[] key;

            public string Decode(string text, int seed)
            {
                int length = text.Length;
                char[] array = text.ToCharArray();
                for (int i = length - ~-(~~-tomokh.bfpxhg(2223) - tomokh.bfpxhg(2224)); i >= (-~((tomokh.bfpxhg(2225) ^ tomokh.bfpxhg(2226)) - tomokh.bfpxhg(2227)) ^ tomokh.bfpxhg(2228)); i -= ~-(~~-tomokh.bfpxhg(2223) - tomokh.bfpxhg(2224)))
                {
                    // The seed picks the key byte through a bit mask and is also OR-ed into the
                    // XOR value, so the same text decodes differently for each seed.
                    array[i] = (char)(array[i] ^ (this.key[seed & -tomokh.bfpxhg(2220) + tomokh.bfpxhg(2221) - tomokh.bfpxhg(2222)] | seed));
                }
                return new string(array);
            }
        }

        private delegate string ResourceNameSource();

        public static string qbxjsg()
        {
            char[] array = tomokk.bfpxhq("\uF42B\uF43B\uF41D\uF404", 62531).ToCharArray();
            for (int i = array.Length - (~tomokh.bfpxhg(2205) >> tomokh.bfpxhg(29)); i >= ((tomokh.bfpxhg(2206) ^ tomokh.bfpxhg(2207)) + tomokh.bfpxhg(2208) - tomokh.bfpxhg(2209) >> tomokh.bfpxhg(1)); i -= ~tomokh.bfpxhg(2205) >> tomokh.bfpxhg(29))
            {
                // Every character gets the same XOR value here, unlike in Decode.
                array[i] = (char)(array[i] ^ ~(-(tomokh.bfpxhg(2202) + tomokh.bfpxhg(2203)) ^ tomokh.bfpxhg(2204)));
            }
            return new string(array);
        }
    }
}
