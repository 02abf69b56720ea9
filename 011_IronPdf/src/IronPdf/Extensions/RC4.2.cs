/*
 * Implements the RC4 stream cipher: Init stores a copy of the key, and each Update reruns the key
 * schedule and XORs the input with a fresh keystream, so calls never continue one another's stream
 * and encrypting equals decrypting.
 */
using System;

namespace IronPdf.Extensions
{
    internal class RC4 : Function2
    {
        /// <summary>
        /// Permutation of 0..255, rebuilt by initKey and then mutated by Decrypt.
        /// </summary>
        private readonly byte[] s = new byte[256];
        private byte[] key;

        /**
         * Encrypts data
         * @param	data	array of bytes of data to encrypt
         * @return	encryted byte[]
         */
        public byte[] Decrypt(byte[] data)
        {
            int n1 = 0;
            int n2 = 0;
            int t;

            //parse the bytes
            int length = data.Length;
            byte[] cypher = new byte[length];
            for (int k = 0; k < length; k++)
            {
                n1 = (n1 + 1) & 0xff;
                n2 = (n2 + s[n1]) & 0xff;

                // swap s[n1] and s[n2]
                t = s[n1];
                s[n1] = s[n2];
                s[n2] = (byte)t;

                // xor
                cypher[k] = (byte)((data[k]) ^ s[(s[n1] + s[n2]) & 0xff]);
            }
            return cypher;
        }

        /// <summary>
        /// Key bytes repeat cyclically, so a 5-byte key uses key[2] at i=7; an empty key makes the
        /// modulo throw.
        /// </summary>
        public void initKey(byte[] key)
        {
            int kLength = key.Length;
            for (int i = 0; i < 256; i++)
            {
                s[i] = (byte)i;
            }
            int n = 0;
            for (int i = 0; i < 256; i++)
            {
                int k = key[i % kLength];
                byte v = s[i];

                n = (n + v + k) & 0xff;
                s[i] = s[n];
                s[n] = v;
            }
        }
        public void Init(byte[] key, int offset, int length)
        {
            this.key = new byte[length];
            Array.Copy(key, offset, this.key, 0, length);
        }
        /// <summary>
        /// The bool argument is not read; Init must run first or key is null.
        /// </summary>
        public byte[] Update(byte[] anInput, bool a)
        {
            initKey(key);
            return Decrypt(anInput);
        }

        public Encryptor Type
        {
            get { return Encryptor.RC4; }
        }
    }
}
