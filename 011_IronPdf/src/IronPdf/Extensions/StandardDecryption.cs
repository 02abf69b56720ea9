using fvci.nilwwm;

namespace IronPdf.Extensions {
    internal sealed class StandardDecryption {
        private const int AesRevision = 4;
        private readonly bool isAes;
        private bool initialized;
        private int ivPosition;
        private readonly byte[] key;
        protected Rc4Cipher rc4;
        protected AesCipher aes;
        private readonly byte[] iv = new byte[fvedlp.igfdbs(35)];
        public StandardDecryption(byte[] key, int offset, int length, int revision) {
            isAes = revision == fvedlp.igfdbs(13);
            if (isAes) {
                // AES mode keeps a copy of the key so it is still available when the IV arrives in
                // a later call. RC4 mode keys its cipher right away instead.
                this.key = new byte[length];
                System.Array.Copy(key, offset, this.key, fvedlp.igfdbs(0), length);
                return;
            }
            rc4 = new Rc4Cipher();
            rc4.SetKey(key, offset, length);
        }
        public byte[] Finish() {
            if (isAes && aes != null) {
                return aes.Finish();
            }
            return null;
        }
        public byte[] Update(byte[] input, int offset, int length) {
            if (!isAes) {
                byte[] output = new byte[length];
                rc4.Process(input, offset, length, output, fvedlp.igfdbs(0));
                return output;
            }
            if (initialized) {
                return aes.Update(input, offset, length);
            }
            // IV bytes may span several calls. A call that supplies fewer bytes than the buffer
            // still needs is fully consumed and returns null. The call that completes the buffer
            // passes only its leftover bytes to AES.
            int count = System.Math.Min(iv.Length - ivPosition, length);
            System.Array.Copy(input, offset, iv, ivPosition, count);
            offset += count;
            length -= count;
            ivPosition += count;
            if (ivPosition != iv.Length) {
                return null;
            }
            aes = new AesCipher(fvedlp.igfdbs(0) != 0, key, iv);
            // Setting this flag makes later calls skip IV collection and use the cipher built from
            // the stored key and the filled buffer.
            initialized = fvedlp.igfdbs(1) != 0;
            if (length <= fvedlp.igfdbs(0)) {
                return null;
            }
            return aes.Update(input, offset, length);
        }
    }
}
