/*
 * Exposes a signer's signature, either as a new array or copied into a caller's buffer.
 */
using System;

namespace IronPdf.Extensions
{
    internal class DataMarker : BlockResult
    {
        private readonly DataSigner _signer;

        public DataMarker(DataSigner signer)
        {
            _signer = signer;
        }

        public byte[] Get()
        {
            return _signer.GenerateSignature();
        }

        /// <summary>
        /// Copies the signature into a starting at b and returns its length; Array.CopyTo throws if
        /// a lacks room from b onward.
        /// </summary>
        public int Get(byte[] a, int b)
        {
            byte[] input = Get();
            input.CopyTo(a, b);

            return input.Length;
        }
    }
}
