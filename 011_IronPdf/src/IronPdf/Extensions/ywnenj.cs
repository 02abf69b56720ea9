/*
 * Decodes encoded strings. A nested singleton reads a key byte array from an embedded assembly
 * resource named by a delegate, and jkpsbk passes text and seed to its Decode. jkpsbl instead XORs
 * the characters of a string from ywnjqk.llstbl with one fixed computed value.
 */
using System.IO;
using System.Reflection;
namespace IronPdf.Extensions
{
    internal sealed class ywnenj
    {
        private sealed class StringDecoder
        {
            private static readonly ywnenj.ResourceNameProvider resourceNameProvider;

            public static readonly ywnenj.StringDecoder Instance;

            private byte[] key;

            private StringDecoder()
            {
                // The resource name comes from the resourceNameProvider delegate. If no resource
                // has that name, the stream is null and key stays unassigned.
                Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(StringDecoder.resourceNameProvider());
                if (manifestResourceStream != null)
                {
                    this.key = new byte[ywnjqh.llstbb(2530) - ywnjqh.llstbb(2531) >> ywnjqh.llstbb(6)];
                    // The key's length and the read offset are both computed from ywnjqh.llstbb
                    // values.
                    manifestResourceStream.Read(this.key, ~((-(-(ywnjqh.llstbb(2532) ^ ywnjqh.llstbb(2533)) >> ywnjqh.llstbb(7)) ^ ywnjqh.llstbb(2534)) + ywnjqh.llstbb(2535)) - ywnjqh.llstbb(2536), this.key.Length);
                }
            }
            public string Decode(string text, int seed)
            {
                int index = text.Length;
                char[] array = text.ToCharArray();
                // Walks the character array from the end toward the start. The step and the
                // stopping bound are computed from ywnjqh.llstbb.
                while ((index = index - (~-(~(~ywnjqh.llstbb(2543) >> ywnjqh.llstbb(1)) ^ ywnjqh.llstbb(2544)) - ywnjqh.llstbb(2545) >> ywnjqh.llstbb(29))) >= -((~ywnjqh.llstbb(2546) ^ ywnjqh.llstbb(2547)) >> ywnjqh.llstbb(2)) >> ywnjqh.llstbb(5))
                {
                    // The key index depends only on seed and a computed mask, not on the loop
                    // index. Every character in one call is therefore XORed with the same value:
                    // that key byte ORed with seed.
                    array[index] = (char)(array[index] ^ (this.key[seed & (~(-((~ywnjqh.llstbb(2537) ^ ywnjqh.llstbb(2538)) - ywnjqh.llstbb(2539) ^ ywnjqh.llstbb(2540)) ^ ywnjqh.llstbb(2541)) ^ ywnjqh.llstbb(2542))] | seed));
                }
                return new string(array);
            }
        }
        private delegate string ResourceNameProvider();
        public static string jkpsbk(string text, int seed)
        {
            return ywnenj.StringDecoder.Instance.Decode(text, seed);
        }
        public static string jkpsbl()
        {
            char[] array = ywnjqk.llstbl("", 59063).ToCharArray();
            int index = array.Length;
            while ((index = index - -((~(-(-ywnjqh.llstbb(2515) - ywnjqh.llstbb(2516) + ywnjqh.llstbb(2517)) - ywnjqh.llstbb(2518) ^ ywnjqh.llstbb(2519)) ^ ywnjqh.llstbb(2520)) - ywnjqh.llstbb(2521) + ywnjqh.llstbb(2522))) >= -~-((~(ywnjqh.llstbb(2523) << ywnjqh.llstbb(1) >> ywnjqh.llstbb(1)) ^ ywnjqh.llstbb(2524)) + ywnjqh.llstbb(2525)) << ywnjqh.llstbb(1))
            {
                array[index] = (char)(array[index] ^ ywnjqh.llstbb(2512) - ywnjqh.llstbb(2513) + ywnjqh.llstbb(2514));
            }
            return new string(array);
        }
    }
}
