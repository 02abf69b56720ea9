/*
 * Turns a password string into a matched encoder and decoder, each built once on first request and
 * then reused. Encoding hashes the UTF-8 text with seyqcl.kkdtfj, feeds that hash and key bytes
 * prepared by seyqji into seyqha.phdues, and returns the result as seyqjd text. Decoding runs the
 * mirror steps in reverse order: seyqjd.jsylwu, seyqha.phduev with the same key bytes, then
 * seyqcl.kkdtfk, read back as UTF-8.
 */
using System;
using System.Text;
using IronPdf.Logging;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a crypto hasher.
    /// </summary>
    sealed class seyqfd : seyqfb, seyqfc
    {
        private string key;
        private seyqez encoder;
        private seyqfa decoder;
        /// <summary>
        /// Initializes a new instance of the <see cref="seyqfd"/> class.
        /// </summary>
        /// <param name="signature">Signature.</param>
        /// <exception cref="ArgumentNullException">Signature</exception>
        public seyqfd(string signature)
        {
            // Only null is rejected here; an empty password is accepted and reaches the nested
            // classes as is.
            if (signature == null)
            {
                throw new ArgumentNullException("Signature");
            }
            key = signature;
        }
        /// <summary>
        /// Creates an encoder.
        /// </summary>
        /// <returns>Encoder.</returns>
        public seyqez bxncop()
        {
            // Repeated calls return the same encoder, so all callers share one instance per
            // seyqfd.
            if (encoder == null)
            {
                encoder = new seyqfd.KeyEncoder(key);
            }
            return encoder;
        }
        /// <summary>
        /// Creates a decoder.
        /// </summary>
        /// <returns>The decoder.</returns>
        public seyqfa vqxuwc()
        {
            if (decoder == null)
            {
                decoder = new seyqfd.KeyDecoder(key);
            }
            return decoder;
        }

        private sealed class KeyEncoder : seyqez
        {
            private string key;
            public KeyEncoder(string signature)
            {
                key = signature;
            }
            public string pucynj(string text)
            {
                // Null or empty input gives an empty string before the key is looked at.
                if (string.IsNullOrEmpty(text))
                {
                    return string.Empty;
                }
                // With an empty key the encoder returns the text untouched instead of encoding it.
                if (string.IsNullOrEmpty(key))
                {
                    return text;
                }
                byte[] hash = seyqcl.kkdtfj(Encoding.UTF8.GetBytes(text));
                seyqha hmac = new seyqha();
                seyqji random = new seyqji(0);
                // The seyqji state is rebuilt from the key on every call, so each call starts from
                // the same key bytes.
                random.gfaipn(Encoding.UTF8.GetBytes(key), 0, key.Length);
                byte[] signature = hmac.phdues(hash, random.gykglr);
                seyqjd base64 = new seyqjd();
                return base64.jsylwv(signature);
            }
        }
        private sealed class KeyDecoder : seyqfa
        {
            private string key;
            public KeyDecoder(string signature)
            {
                key = signature;
            }
            public string ddepiu(string text)
            {
                if (string.IsNullOrEmpty(text))
                {
                    return string.Empty;
                }
                seyqjd base64 = new seyqjd();
                byte[] signature = base64.jsylwu(text);
                seyqha hmac = new seyqha();
                seyqji random = new seyqji(0);
                random.gfaipn(Encoding.UTF8.GetBytes(key), 0, key.Length);
                // kkdtfk undoes the step that kkdtfj performs in the encoder; the resulting bytes
                // are read as UTF-8 text.
                byte[] hash = seyqcl.kkdtfk(hmac.phduev(signature, random.gykglr));
                return Encoding.UTF8.GetString(hash);
            }
        }
    }
}
