/*
 * Encrypts or decrypts bytes with a table-driven stream cipher. xdsfvg stores a copy of the key.
 * Each xdsfvh call rebuilds the permutation table in state from that key with yuk, then runs
 * mfqlil, which XORs every data byte with an entry picked from the table. Because the table is
 * rebuilt on every call, transforming the output again with the same key restores the input.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Stream cipher that transforms bytes with the key stored through <see cref="xdsfvg"/>
    /// </summary>
    sealed class ctcrhg : ctcrha
    {
        /// <summary>
        /// Moves two indices through state and swaps their entries at each step, so the table keeps
        /// changing while the keystream is read; it relies on yuk having just filled state.
        /// </summary>
        public byte[] mfqlil(byte[] data)
        {
            int offset = ctcrst.rxbajm(0);
            int mask = ctcrst.rxbajm(27);

            int length = data.Length;
            int num = ctcrst.rxbajm(0);
            int num2 = ctcrst.rxbajm(0);
            byte[] array = new byte[length];
            byte b;

            length += offset;
            for (int j = offset; j < length; j += ctcrst.rxbajm(1))
            {
                num = (num + ctcrst.rxbajm(1)) & mask;
                // The second index adds up the entries under the first, so later swap positions
                // depend on every earlier swap.
                num2 = (state[num] + num2) & mask;

                // swap
                b = state[num];
                state[num] = state[num2];
                state[num2] = b;

                // XOR makes the transform its own inverse when the table starts from the same key.
                array[j] = (byte)(data[j] ^ state[(state[num] + state[num2]) & mask]);
            }

            return array;
        }

        /// <summary>
        /// Fills state with its own indices, then swaps each entry with one chosen from a key byte,
        /// that entry and the running sum.
        /// </summary>
        public void yuk(byte[] key)
        {
            int num = ctcrst.rxbajm(0),
                i = ctcrst.rxbajm(0),
                b = ctcrst.rxbajm(0);
            int mask = ctcrst.rxbajm(27);
            int size = ctcrst.rxbajm(18);
            int keyLength = key.Length;
            byte item;
            int j;
            for (j = ctcrst.rxbajm(0); j < size; j += ctcrst.rxbajm(1))
            {
                state[j] = (byte)j;
            }
            for (j = ctcrst.rxbajm(0); j < size; j += ctcrst.rxbajm(1))
            {
                b = (key[i + num] + state[j] + b) & mask;
                item = state[j];
                state[j] = state[b]; // xchg
                state[b] = item;
                // Wraps to reuse the key from its first byte once all its bytes are consumed.
                i = (i + ctcrst.rxbajm(1)) % keyLength;
            }
        }

        public void xdsfvg(byte[] buffer, int offset, int length)
        {
            // Must run before xdsfvh, which reads this copy through yuk.
            this.sessionKey = new byte[length];
            Array.Copy(buffer, offset, this.sessionKey, ctcrst.rxbajm(0), length);
        }

        public byte[] xdsfvh(byte[] data, bool flag)
        {
            yuk(sessionKey); // set up the table with the stored key
            return mfqlil(data); // transform the data
        }

        /// <summary>
        /// Gets the type of the algorithm.
        /// </summary>
        /// <value>The type of the algorithm.</value>
        public ctcrgy wcbgyd => (ctcrgy)ctcrst.rxbajm(5);

        private byte[] sessionKey;
        /// <summary>
        /// Both yuk and mfqlil change this table in place.
        /// </summary>
        readonly byte[] state = new byte[ctcrst.rxbajm(18)];
    }
}
