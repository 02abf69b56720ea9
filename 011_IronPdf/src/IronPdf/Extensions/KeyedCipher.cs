/*
 * Keeps a copy of a key and passes data through the base class's fruekq and fruekp with it.
 */
namespace IronPdf.Extensions
{
    using System;
    internal sealed class KeyedCipher : fvdzpl
    {
        private readonly byte[] block = new byte[fvedlp.igfdbs(16)];
        byte[] key;
        public void SetKey(byte[] source, int offset, int length)
        {
            // Copying means later changes to the caller's array do not change the stored key.
            key = new byte[length];
            Array.Copy(source, offset, key, fvedlp.igfdbs(0), length);
        }
        public byte[] Transform(byte[] data, bool encrypt)
        {
            fruekq(key);
            return fruekp(data);
        }
        public fvdzpj Kind
        {
            get
            {
                return (fvdzpj)fvedlp.igfdbs(2);
            }
        }
    }
}
