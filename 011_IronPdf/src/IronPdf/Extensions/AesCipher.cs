/*
 * Wraps a block cipher from fvci.nilwwm so that callers can feed data in pieces through Update and
 * then collect the remaining output with Finish. The constructor builds the cipher chain and
 * initializes it with the key and IV for the direction it is given, so both methods depend on that
 * setup.
 */
using fvci.nilwwm;

namespace IronPdf.Extensions {
    internal sealed class AesCipher {
        private readonly fvdwod cipher;
        public AesCipher(bool forEncryption, byte[] key, byte[] iv) {
            fvdwbq blockCipher = new fvdwoy(new fvdwrx());
            cipher = new fvdwod(blockCipher);
            fvdwnf parameters = new fvdwnf(new fvdwmx(key), iv);
            cipher.yrtdum(forEncryption, parameters);
        }
        /// <summary>
        /// Flushes whatever the cipher still holds. If that throws, the exception is passed on.
        /// </summary>
        public byte[] Finish() {
            // Sizes the buffer from the cipher's own estimate of pending output, then copies into
            // a shorter array when fewer bytes were actually written.
            byte[] output = new byte[cipher.yrtduo(fvedlp.igfdbs(0))];
            int length = cipher.yrtdur(output, fvedlp.igfdbs(0));
            if (length == output.Length) {
                return output;
            }
            byte[] result = new byte[length];
            System.Array.Copy(output, fvedlp.igfdbs(0), result, fvedlp.igfdbs(0), length);
            return result;
        }
        public byte[] Update(byte[] input, int offset, int length) {
            byte[] output = null;
            // When the reported size does not pass the check below, output stays null, and null is
            // what the method returns.
            int outputLength = cipher.yrtdun(length);
            if (outputLength > fvedlp.igfdbs(0)) {
                output = new byte[outputLength];
            } else {
                outputLength = fvedlp.igfdbs(0);
            }
            cipher.yrtduq(input, offset, length, output, fvedlp.igfdbs(0));
            return output;
        }
    }
}
