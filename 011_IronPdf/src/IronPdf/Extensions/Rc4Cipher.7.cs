/*
 * Implements the RC4 stream cipher. SetKey copies the key bytes, and each Process call rebuilds
 * the permutation from that key before generating keystream. Because of that rebuild, every call
 * starts the keystream afresh, and XORing ciphertext through the same key returns the plaintext.
 * SetKey must run first, because InitializeState reads the key's length.
 */
using System;

namespace IronPdf.Extensions
{
    internal class Rc4Cipher : pwwemx
    {
        /// <summary>
        /// This permutation is filled by InitializeState and then reshuffled in place by every
        /// Transform step.
        /// </summary>
        private readonly byte[] state = new byte[pwweyq.fcnweh(18)];

        public byte[] Transform(byte[] input)
        {
            var offset = pwweyq.fcnweh(0);
            var length = input.Length;
            var output = new byte[length];
            var i = pwweyq.fcnweh(0);
            var j = pwweyq.fcnweh(0);
            var index = offset;
            // The offset is zero, so the loop visits every input index once and the output has the
            // same length as the input.
            length += offset;
            while (index < length)
            {
                i = (i + pwweyq.fcnweh(1)) & pwweyq.fcnweh(27);
                j = (state[i] + j) & pwweyq.fcnweh(27);
                byte swap = state[i];
                state[i] = state[j];
                state[j] = swap;
                // Each step swaps two state entries and XORs one input byte with the state entry
                // indexed by the masked sum of those two.
                output[index] = (byte)(input[index] ^ state[(state[i] + state[j]) & pwweyq.fcnweh(27)]);
                index += pwweyq.fcnweh(1);
            }

            return output;
        }

        public void InitializeState(byte[] keyBytes)
        {
            var offset = pwweyq.fcnweh(0);
            var keyLength = keyBytes.Length;
            var keyIndex = pwweyq.fcnweh(0);
            var j = pwweyq.fcnweh(0);
            for (int k = pwweyq.fcnweh(0); k < pwweyq.fcnweh(18); k += pwweyq.fcnweh(1))
            {
                state[k] = (byte)k;
            }

            var i = pwweyq.fcnweh(0);
            while (i < pwweyq.fcnweh(18))
            {
                // The key repeats cyclically through keyIndex. An empty key throws at keyBytes[0]
                // before the modulo runs.
                j = (keyBytes[keyIndex + offset] + state[i] + j) & pwweyq.fcnweh(27);
                byte swap = state[i];
                state[i] = state[j];
                state[j] = swap;
                keyIndex = (keyIndex + pwweyq.fcnweh(1)) % keyLength;
                i += pwweyq.fcnweh(1);
            }
        }

        public void SetKey(byte[] source, int offset, int count)
        {
            key = new byte[count];
            // Array.Copy throws if offset plus count runs past the end of source. Because the
            // bytes are copied, later edits to source leave the key unchanged.
            Array.Copy(source, offset, key, pwweyq.fcnweh(0), count);
        }

        public byte[] Process(byte[] data, bool encrypt)
        {
            InitializeState(key);
            return Transform(data);
        }

        public pwwemv Algorithm
        {
            get { return (pwwemv)pwweyq.fcnweh(5); }
        }

        private byte[] key;
    }
}
