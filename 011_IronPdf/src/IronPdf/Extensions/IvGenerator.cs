using fvci.nilwwm;

namespace IronPdf.Extensions {
    internal static class IvGenerator {
        private static readonly Rc4Cipher generator;
        public static byte[] GetIv() => GetIv(fvedlp.igfdbs(35));
        public static byte[] GetIv(int length) {
            byte[] buffer = new byte[length];
            // All callers share one generator, and its state changes with every call, so access is
            // serialized.
            lock (generator) {
                generator.Process(buffer);
            }
            return buffer;
        }
    }
}
