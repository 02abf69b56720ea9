/*
 * Decrypts a stream through one of two paths chosen by revision: an ArcFourCipher keyed at once,
 * or a wxezlu cipher built once the leading IV bytes have arrived. Callers feed chunks through
 * Update and then call Finish, and either one may return null when it has no output bytes.
 */
namespace IronPdf.Extensions {
    using System;
    internal sealed class StandardDecryptor {
        private const int Aes128 = 4;
        private readonly bool useAes;
        private bool initiated;
        private readonly byte[] iv = new byte[wxfbbf.ohecwr(37)];
        private int ivLength;
        private readonly byte[] key;
        protected ArcFourCipher arcFour;
        protected wxezlu aesCipher;
        /// <summary>
        /// Only a revision equal to wxfbbf.ohecwr(2) selects the wxezlu path. There the key bytes
        /// are copied and kept, because the cipher is created later, in Update.
        /// </summary>
        public StandardDecryptor(byte[] keyData, int offset, int length, int revision) {
            this.useAes = revision == wxfbbf.ohecwr(2);
            if (this.useAes) {
                this.key = new byte[length];
                Array.Copy(keyData, offset, this.key, wxfbbf.ohecwr(0), length);
            } else {
                this.arcFour = new ArcFourCipher();
                this.arcFour.SetKey(keyData, offset, length);
            }
        }
        /// <summary>
        /// On the wxezlu path aesCipher exists only once Update has filled iv, so Finish must come
        /// after that; the ArcFourCipher path holds no pending bytes and returns null.
        /// </summary>
        public byte[] Finish() {
            if (this.useAes) {
                return this.aesCipher.dtlxcc();
            }
            return null;
        }
        public byte[] Update(byte[] data, int offset, int length) {
            if (this.useAes) {
                if (this.initiated) {
                    return this.aesCipher.dtlxcd(data, offset, length);
                }
                // The leading bytes fill iv across calls. With an iv of N bytes, a first call of 3
                // bytes stores them and returns null; a next call of N bytes copies the remaining
                // N - 3 and decrypts its last 3.
                int num = Math.Min(iv.Length - ivLength, length);
                Array.Copy(data, offset, this.iv, this.ivLength, num);
                offset += num;
                length -= num;
                this.ivLength += num;
                if (this.ivLength != this.iv.Length) {
                    return null;
                }
                this.aesCipher = new wxezlu(wxfbbf.ohecwr(0) != 0, this.key, this.iv);
                this.initiated = wxfbbf.ohecwr(1) != 0;
                if (length <= wxfbbf.ohecwr(0)) {
                    return null;
                }
                return this.aesCipher.dtlxcd(data, offset, length);
            }
            // The stream cipher maps each input byte to one output byte, so this result is always
            // exactly length bytes.
            byte[] result = new byte[length];
            this.arcFour.Encrypt(data, offset, length, result, wxfbbf.ohecwr(0));
            return result;
        }
    }
}
