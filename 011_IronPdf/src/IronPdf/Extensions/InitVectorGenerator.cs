namespace IronPdf.Extensions {
    internal static class InitVectorGenerator {
        private static readonly ArcFourCipher cipher;
        public static byte[] GetIv() {
            return GetIv(wxfbbf.ohecwr(37));
        }
        public static byte[] GetIv(int length) {
            byte[] iv = new byte[length];
            lock (cipher) {
                cipher.Encrypt(iv);
            }
            return iv;
        }
    }
}
