/*
 * Keeps a private copy of a key slice; each Decrypt re-runs Init with that copy first and ignores
 * containsSaltAndIv.
 */
using System;

namespace IronPdf.Extensions
{
    internal partial class RC4 : Encryption
    {
        private readonly byte[] s = new byte[256];
        private byte[] key;

        public void Init(byte[] key, int off, int len)
        {
            this.key = new byte[len];
            // Throws if off plus len runs past the end of the source array.
            Array.Copy(key, off, this.key, 0, len);
        }

        public byte[] Decrypt(byte[] input, bool containsSaltAndIv)
        {
            Init(key);
            return Decrypt(input);
        }
        public Encryption.EncryptionType EncryptionType => EncryptionType.RC4;
    }
}
