/*
 * Wraps a cipher that the constructor composes and initialises once with direction, key and IV.
 * jcxery processes chunks and jcxerx finishes the output.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ctcrgw
    {
        private ctcozy cipher;

        public ctcrgw(bool forEncryption, byte[] key, byte[] iv)
        {
            ctcoza parameters = default;
            cipher = new ctcozy(new ctcpat(new ctcpdt()));
            parameters = new ctcoza(new ctcoys(key), iv);
            cipher.yreuur(forEncryption, parameters);
        }

        public byte[] jcxerx()
        {
            // The buffer is sized by the cipher's own estimate and copied into a shorter array
            // only when fewer bytes were actually written.
            byte[] output = new byte[cipher.yreuuu(ctcrst.rxbajm(0))];
            int written = cipher.yreuux(output, ctcrst.rxbajm(0));

            if (written == output.Length)
            {
                return output;
            }

            byte[] trimmed = new byte[written];
            Array.Copy(output, ctcrst.rxbajm(0), trimmed, ctcrst.rxbajm(0), written);
            return trimmed;
        }

        public byte[] jcxery(byte[] input, int offset, int length)
        {
            // A size of zero or below yields an empty output array.
            int size = cipher.yreuut(length);
            byte[] output = size > ctcrst.rxbajm(0) ? new byte[size] : new byte[ctcrst.rxbajm(0)];
            cipher.yreuuw(input, offset, length, output, ctcrst.rxbajm(0));
            return output;
        }
    }
}
