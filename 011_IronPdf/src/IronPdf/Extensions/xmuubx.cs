/*
 * Encrypts and decrypts strings or byte arrays with a caller-supplied key. Text goes through
 * UTF-8, and ciphertext travels either as Base64 or through an xmuudg encoder. Every public method
 * funnels into Transform, which builds a fresh xmuuii around the shared engine and padding, passes
 * it the direction and key, and processes the whole input in one call.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class xmuubx
    {
        private readonly System.Text.Encoding encoding;

        private readonly xmuugz engine;

        private xmuuii cipher;

        private xmuuih padding;

        public xmuubx()
        {
            engine = new xmuuim();
            encoding = System.Text.Encoding.UTF8;
            padding = new xmuuij();
        }

        public string wrwxxs(string text, byte[] key)
        {
            return Convert.ToBase64String(Transform(true, encoding.GetBytes(text), key));
        }

        public string wrwxxt(string text, byte[] key, xmuudg encoder)
        {
            byte[] array = encoding.GetBytes(text);
            byte[] array2 = Transform(true, array, key);
            return encoder.qdkccv(array2);
        }

        public byte[] wrwxxu(byte[] data, byte[] key)
        {
            return Transform(true, data, key);
        }

        /// <summary>
        /// Reverses wrwxxs: the Base64 text is decoded to bytes, decrypted with the same key, and
        /// read back as UTF-8.
        /// </summary>
        public string wrwxxv(string text, byte[] key)
        {
            byte[] array = Transform(false, Convert.FromBase64String(text), key);
            return encoding.GetString(array, 0, array.Length);
        }

        public string wrwxxw(string text, byte[] key, xmuudg encoder)
        {
            byte[] input = encoder.qdkccu(text);
            byte[] array = Transform(false, input, key);
            return encoding.GetString(array, 0, array.Length);
        }

        /// <summary>
        /// A new cipher wrapper is created on each call, so one call's direction or key does not
        /// carry over to the next. xmuugw failures surface as InvalidOperationException, keeping
        /// only the message.
        /// </summary>
        private byte[] Transform(bool forEncryption, byte[] input, byte[] key)
        {
            byte[] result;
            try
            {
                if (padding != null)
                {
                    cipher = new xmuuii(engine, padding);
                }
                else
                {
                    cipher = new xmuuii(engine);
                }
                cipher.taudyw(forEncryption, new xmuuhx(key));
                result = cipher.taudzl(input);
            }
            catch (xmuugw ex)
            {
                throw new InvalidOperationException(ex.Message);
            }
            return result;
        }
    }
}
