/*
 * Produces IV bytes from one process-wide ArcFourCipher that the static constructor keys with 32
 * bytes from RandomNumberGenerator. GetIv encrypts a zeroed array, so the result is raw keystream.
 * Each call advances the shared stream, so successive IVs differ.
 */
using System.Security.Cryptography;

namespace IronPdf.Extensions {
    internal static class InitVectorGenerator {
        private static readonly ArcFourCipher cipher;
        static InitVectorGenerator() {
            cipher = new ArcFourCipher();
            byte[] seed = new byte[32];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create()) {
                random.GetBytes(seed);
            }
            cipher.SetKey(seed);
        }
        public static byte[] GetIv() {
            return GetIv(wxfbbf.ohecwr(37));
        }
        public static byte[] GetIv(int length) {
            byte[] iv = new byte[length];
            // Encrypt mutates the shared state and indices, so concurrent callers must not
            // interleave.
            lock (cipher) {
                cipher.Encrypt(iv);
            }
            return iv;
        }
    }
}
