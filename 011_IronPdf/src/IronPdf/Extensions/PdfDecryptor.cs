/*
 * Decrypts a stream either with Rc4 or with vswpau, chosen by mode in the constructor. Callers
 * pass data in order through Update and then call Finish. In the vswpau path, the leading bytes of
 * the stream are collected as the IV before the cipher exists, so Update returns null while it has
 * no output yet.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class PdfDecryptor
    {
        private const int AesMode = 4;
        private readonly bool isAes;
        private bool initialized;
        private int ivLength;
        private readonly byte[] iv = new byte[vswqqf.ymnhmm(37)];
        private readonly byte[] key;
        protected Rc4 rc4;
        protected vswpau aes;

        /// <summary>
        /// Only the key slice starting at off with len bytes is used; the Rc4 path keys at once,
        /// while the other path copies the key for later.
        /// </summary>
        public PdfDecryptor(byte[] bytes, int off, int len, int mode)
        {
            this.isAes = mode == vswqqf.ymnhmm(2);
            if (this.isAes)
            {
                this.key = new byte[len];
                Array.Copy(bytes, off, this.key, vswqqf.ymnhmm(0), len);
                return;
            }
            this.rc4 = new Rc4();
            this.rc4.SetKey(bytes, off, len);
        }

        public byte[] Finish()
        {
            if (this.isAes)
                return this.aes.cefjrz();
            // Rc4 keeps no buffered bytes, so there is nothing left to flush.
            return null;
        }

        public byte[] Update(byte[] input, int inOff, int len)
        {
            if (!this.isAes)
            {
                // Rc4 output is the same length as the input, so this path returns all of its
                // bytes at once.
                byte[] outBytes = new byte[len];
                this.rc4.Apply(input, inOff, len, outBytes, vswqqf.ymnhmm(0));
                return outBytes;
            }
            if (this.initialized)
                return this.aes.cefjsa(input, inOff, len);

            // IV bytes may arrive over several calls. With an IV buffer of N bytes, a first call
            // bringing N-3 bytes returns null; a second call of 20 bytes then takes 3 more, builds
            // the cipher and decrypts the other 17.
            int count = Math.Min(this.iv.Length - this.ivLength, len);
            Array.Copy(input, inOff, this.iv, this.ivLength, count);
            inOff += count;
            len -= count;
            this.ivLength += count;
            if (this.ivLength != this.iv.Length)
                return null;
            this.aes = new vswpau(vswqqf.ymnhmm(0) != 0, this.key, this.iv);
            this.initialized = true;
            // A call that exactly completes the IV has no data left to decrypt.
            if (len <= vswqqf.ymnhmm(0))
                return null;
            return this.aes.cefjsa(input, inOff, len);
        }
    }
}
