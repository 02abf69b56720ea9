/*
 * Encrypts or decrypts a byte array with a swap-based stream cipher keyed by stored bytes. qcwvvt
 * keeps a copy of the key. qcwvvu rebuilds the permutation in state from that key through dakavh,
 * then XORs the data with the keystream from dakavg. Because the schedule is redone on every
 * qcwvvu call, each call starts the keystream afresh, so the same key turns ciphertext back into
 * plaintext.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class wxface : wxfaby
    {
        private readonly byte[] state = new byte[wxfbbf.ohecwr(19)];

        public byte[] dakavg(byte[] data)
        {
            int offset = wxfbbf.ohecwr(0);
            int length = data.Length + offset;
            var result = new byte[length];
            var i = wxfbbf.ohecwr(0);
            var j = wxfbbf.ohecwr(0);
            for (int n = offset; n < length; n += wxfbbf.ohecwr(1))
            {
                i = (i + wxfbbf.ohecwr(1)) & wxfbbf.ohecwr(28);
                // The permutation is reshuffled as each output byte is made, so the keystream
                // depends on every earlier step.
                j = (state[i] + j) & wxfbbf.ohecwr(28);
                byte b = state[i];
                state[i] = state[j];
                state[j] = b;
                // XOR undoes itself, so this one routine both encrypts and decrypts.
                result[n] = (byte)(data[n] ^ state[(state[i] + state[j]) & wxfbbf.ohecwr(28)]);
            }
            return result;
        }

        public void dakavh(byte[] keyBytes)
        {
            int offset = wxfbbf.ohecwr(0);
            int keyLength = keyBytes.Length;
            int keyIndex = wxfbbf.ohecwr(0);
            int j = wxfbbf.ohecwr(0);
            for (int i = wxfbbf.ohecwr(0); i < wxfbbf.ohecwr(19); i += wxfbbf.ohecwr(1))
            {
                state[i] = (byte)i;
            }
            for (int i = wxfbbf.ohecwr(0); i < wxfbbf.ohecwr(19); i += wxfbbf.ohecwr(1))
            {
                j = (keyBytes[keyIndex + offset] + state[i] + j) & wxfbbf.ohecwr(28);
                byte b = state[i];
                state[i] = state[j];
                state[j] = b;
                // The key index wraps around, so a key shorter than the permutation is reused
                // cyclically.
                keyIndex = (keyIndex + wxfbbf.ohecwr(1)) % keyLength;
            }
        }

        public void qcwvvt (byte[] buffer, int offset, int count) {
            key = new byte[count];
            // Copying keeps later changes to the caller's buffer from altering the stored key.
            Array.Copy (buffer, offset, key, wxfbbf.ohecwr(0), count);
            }
        public byte[] qcwvvu (byte[] data, bool encrypt) {
            // The encrypt flag is not read, since an XOR stream works the same in both directions.
            this.dakavh( key );
            return this.dakavg (data);
            }
        private byte[] key;
        public wxfabw
    siefbw    {get{return (wxfabw)wxfbbf.ohecwr(6);}}}}
