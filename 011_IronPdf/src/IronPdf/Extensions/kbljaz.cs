using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal class kbljaz : kbljat
    {

        private byte[] keyBytes;
        private readonly byte[] state = new byte[kbljmm.ohbdnm(18)];
        public byte[] hfpusg(byte[] input)
        {
            int offset = kbljmm.ohbdnm(0);
            int length = input.Length;
            byte[] output = new byte[length];
            int i = kbljmm.ohbdnm(0);
            int j = kbljmm.ohbdnm(0);
            byte swap;
            int position = offset;
            for (length += offset; position < length; position += kbljmm.ohbdnm(1))
            {
                i = i + kbljmm.ohbdnm(1) & kbljmm.ohbdnm(27);
                swap = state[i];
                // The mask keeps both indices inside the state array; the swap keeps the state a
                // permutation.
                j = state[i] + j & kbljmm.ohbdnm(27);
                state[i] = state[j];
                state[j] = swap;
                // XOR with the keystream byte, so applying the same keystream twice restores the
                // input.
                output[position] = (byte)(input[position] ^ state[state[i] + state[j] & kbljmm.ohbdnm(27)]);
            }
            return output;
        }

        /**
         * Method to intialize the encryption using the key
         */
        public void zhd(byte[] key)
        {
            int offset = kbljmm.ohbdnm(0);
            int keyLength = key.Length;
            int keyIndex = kbljmm.ohbdnm(0);
            int j = kbljmm.ohbdnm(0);
            byte swap;
            for (int n = kbljmm.ohbdnm(0); n < kbljmm.ohbdnm(18); n += kbljmm.ohbdnm(1))
            {
                state[n] = (byte)n;
            }
            for (int n = kbljmm.ohbdnm(0); n < kbljmm.ohbdnm(18); n += kbljmm.ohbdnm(1))
            {
                // An empty key throws here on the first read, before the modulo below could divide
                // by zero.
                j = key[keyIndex + offset] + state[n] + j & kbljmm.ohbdnm(27);
                swap = state[n];
                state[n] = state[j];
                state[j] = swap;
                // Wraps the key index so a key shorter than the state is reused cyclically.
                keyIndex = (keyIndex + kbljmm.ohbdnm(1)) % keyLength;
            }
        }

        /**
         * Method to set the key provided by the caller.
         */
        public void mqctvl(byte[] source, int offset, int length)
        {
            // The key is copied, so later changes to the source array do not alter it; a range
            // outside the source throws.
            keyBytes = new byte[length];
            System.Array.Copy(source, offset, keyBytes, kbljmm.ohbdnm(0), length);
        }

        /**
         * Method to encrypt the given bytes and return
         * the encrypted data.
         * Note that this method requires that the key
         * has been set on this object.
         */
        public byte[] mqctvm(byte[] data, bool encrypt)
        {
            // The state is rebuilt from the key on every call, so each call restarts the keystream
            // and the same call both encrypts and decrypts.
            zhd(keyBytes);
            return hfpusg(data);
        }

        /**
         * Method to get the cipher type
         */
        public kbljar yykrvy => (kbljar)kbljmm.ohbdnm(5);
    }
}
