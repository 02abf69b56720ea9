/*
 * Decrypts a stream fed in chunks through Update and closed with Finish. The revision number given
 * at construction decides whether RC4 or AES is used. RC4 decrypts each chunk at once, while AES
 * first collects the IV across calls and only then creates the curasz decryptor.
 */
using System;

namespace IronPdf.Extensions
{
    // Decrypts stream data with either RC4 or AES; for AES the initialization vector is read
    // from the start of the data.
    internal sealed class PdfStreamDecryptor
    {
        private readonly byte[] iv = new byte[curcik.emplcv(35)];
        private readonly bool isAes;
        private readonly byte[] key;
        protected Rc4Cipher rc4;
        protected curasz aes;
        /// <summary>
        /// Set once the IV buffer is full and aes exists; ivLength counts the IV bytes gathered so
        /// far.
        /// </summary>
        private bool ivComplete;
        private int ivLength;

        public PdfStreamDecryptor(byte[] key, int offset, int length, int revision)
        {
            this.isAes = revision == curcik.emplcv(14);
            if (!this.isAes)
            {
                rc4 = new Rc4Cipher();
                rc4.SetKey(key, offset, length);
            }
            else
            {
                this.key = new byte[length];
                Array.Copy(key, offset, this.key, 0, length);
            }
        }

        /// <summary>
        /// On the AES path Finish relies on aes, which exists only after Update has gathered a full
        /// IV.
        /// </summary>
        public byte[] Finish()
        {
            if (this.isAes)
                return this.aes.ygjnvd();
            else
                return null;
        }

        public byte[] Update(byte[] data, int offset, int length)
        {
            if (!this.isAes)
            {
                byte[] numArray = new byte[length];
                this.rc4.Encrypt(data, offset, length, numArray, 0);
                return numArray;
            }
            if (this.ivComplete)
                return this.aes.ygjnve(data, offset, length);
            // With an IV of n bytes and a first chunk of n + 10 bytes, n bytes fill the IV and the
            // other 10 are decrypted. A shorter chunk is used up entirely and null is returned.
            int count = Math.Min(this.iv.Length - this.ivLength, length);
            Array.Copy(data, offset, this.iv, this.ivLength, count);
            offset += count;
            length -= count;
            this.ivLength += count;
            if (this.ivLength == this.iv.Length)
            {
                this.aes = new curasz(false, this.key, this.iv);
                this.ivComplete = true;
                if (length > 0)
                    return this.aes.ygjnve(data, offset, length);
            }
            return null;
        }
    }
}
