using System.Security.Cryptography;
using fvci.nilwwm;

namespace IronPdf.Extensions {
    internal static class IvGenerator {
        private static readonly Rc4Cipher generator;
        static IvGenerator() {
            generator = new Rc4Cipher();
            byte[] seed = new byte[32];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create()) {
                random.GetBytes(seed);
            }
            generator.SetKey(seed);
        }
        public static byte[] GetIv() => GetIv(fvedlp.igfdbs(35));
        public static byte[] GetIv(int length) {
            byte[] buffer = new byte[length];
            // Process advances the shared keystream state, so calls are serialized here to keep x,
            // y and the table consistent.
            lock (generator) {
                generator.Process(buffer);
            }
            return buffer;
        }
    }
}
