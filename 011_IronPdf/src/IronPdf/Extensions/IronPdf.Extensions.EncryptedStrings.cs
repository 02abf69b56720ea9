/*
 * Decrypts strings with a key read from an embedded resource. Decrypt hands off to the single
 * KeyStore instance, which loads the key from the manifest resource named by GetKeyResourceName.
 * Each character is XORed with a key byte chosen by the seed, so the same text and seed always
 * give the same result.
 */
namespace IronPdf.Extensions
{
    using System.IO;
    using System.Reflection;

    internal sealed class EncryptedStrings
    {
        public static string Decrypt(string text, int seed)
        {
            return KeyStore.Instance.Decrypt(text, seed);
        }

        public static string GetKeyResourceName()
        {
            // Walks the array from its end downward and XORs each character with a value computed
            // from vswqqf.ymnhmm; the loop's step and stop bound come from the same source.
            char[] chars = vswqqi.ymnhmw("", 60463).ToCharArray();
            int index = chars.Length;
            while ((index = index - -((~(-(-vswqqf.ymnhmm(2515) - vswqqf.ymnhmm(2516) + vswqqf.ymnhmm(2517)) - vswqqf.ymnhmm(2518) ^ vswqqf.ymnhmm(2519)) ^ vswqqf.ymnhmm(2520)) - vswqqf.ymnhmm(2521) + vswqqf.ymnhmm(2522))) >= -~-((~(vswqqf.ymnhmm(2523) << vswqqf.ymnhmm(1) >> vswqqf.ymnhmm(1)) ^ vswqqf.ymnhmm(2524)) + vswqqf.ymnhmm(2525)) << vswqqf.ymnhmm(1))
            {
                chars[index] = (char)(chars[index] ^ vswqqf.ymnhmm(2512) - vswqqf.ymnhmm(2513) + vswqqf.ymnhmm(2514));
            }
            return new string(chars);
        }

        private sealed class KeyStore
        {
            private static readonly ResourceNameProvider resourceNameProvider;
            public static readonly KeyStore Instance;
            private byte[] key;

            static KeyStore()
            {
                // The provider must be assigned before Instance is built, because the private
                // constructor calls it; swapping these two lines would invoke a null delegate.
                resourceNameProvider = new ResourceNameProvider(GetKeyResourceName);
                Instance = new KeyStore();
            }

            private KeyStore()
            {
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceNameProvider());
                int check;
                if (stream != null)
                {
                    check = (vswqqf.ymnhmm(2526) ^ vswqqf.ymnhmm(2526)) >> vswqqf.ymnhmm(35);
                }
                else
                {
                    check = (vswqqf.ymnhmm(2527) ^ vswqqf.ymnhmm(2528)) - vswqqf.ymnhmm(2529);
                }
                // The key is read only when check is zero; check is computed separately for a
                // found and a missing resource, and in every other case key stays null.
                if (check == 0)
                {
                    key = new byte[vswqqf.ymnhmm(2530) - vswqqf.ymnhmm(2531) >> vswqqf.ymnhmm(6)];
                    stream.Read(key, ~((-(-(vswqqf.ymnhmm(2532) ^ vswqqf.ymnhmm(2533)) >> vswqqf.ymnhmm(7)) ^ vswqqf.ymnhmm(2534)) + vswqqf.ymnhmm(2535)) - vswqqf.ymnhmm(2536), key.Length);
                }
            }

            public string Decrypt(string text, int seed)
            {
                int index = text.Length;
                char[] chars = text.ToCharArray();
                while ((index = index - (~-(~(~vswqqf.ymnhmm(2543) >> vswqqf.ymnhmm(1)) ^ vswqqf.ymnhmm(2544)) - vswqqf.ymnhmm(2545) >> vswqqf.ymnhmm(29))) >= -((~vswqqf.ymnhmm(2546) ^ vswqqf.ymnhmm(2547)) >> vswqqf.ymnhmm(2)) >> vswqqf.ymnhmm(5))
                {
                    // The seed picks the key byte through a mask and is also ORed into that byte
                    // before the XOR, so both the index and the applied value depend on it.
                    chars[index] = (char)(chars[index] ^ (key[seed & (~(-((~vswqqf.ymnhmm(2537) ^ vswqqf.ymnhmm(2538)) - vswqqf.ymnhmm(2539) ^ vswqqf.ymnhmm(2540)) ^ vswqqf.ymnhmm(2541)) ^ vswqqf.ymnhmm(2542))] | seed));
                }
                return new string(chars);
            }
        }

        private delegate string ResourceNameProvider();
    }
}
