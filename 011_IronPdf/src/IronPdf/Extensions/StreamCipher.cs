/*
 * Keeps its own copy of a key and rebuilds the cipher state from that key on every Transform call,
 * so each buffer starts from a fresh state.
 */
using System;

namespace IronPdf.Extensions
{
    internal partial class StreamCipher : IStreamTransform
    {
        private readonly byte[] state = new byte[IntConstants.Get(15)];
        private byte[] key;

        public void SetKey(byte[] keyData, int offset, int length)
        {
            // Because the bytes are copied, later changes to keyData leave the stored key
            // unchanged.
            key = new byte[length];
            Array.Copy(keyData, offset, key, IntConstants.Get(0), length);
        }

        public byte[] Transform(byte[] data, bool encrypt)
        {
            InitializeState(key);
            return Process(data);
        }

        public int Identifier => IntConstants.Get(7);
    }
}
