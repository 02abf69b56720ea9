using System;
using System.Text;

namespace IronPdf.Extensions
{
#if NOOBFUSCATIONPLEASE
    public
#else
    internal
#endif
    sealed class StringCipher
    {
        private readonly Encoding encoding;
        private readonly ywnehe engine;
        private ywnein cipher;
        private ywneim padding;

        public StringCipher()
        {
            engine = new ywneir();
            encoding = Encoding.UTF8;
            padding = new ywneio();
        }

        public string EncryptToBase64(string text, byte[] key)
        {
            return Convert.ToBase64String(Process(true, encoding.GetBytes(text), key));
        }

        public string Encrypt(string text, byte[] key, ywnecv encoder)
        {
            byte[] bytes = encoding.GetBytes(text);
            byte[] encrypted = Process(true, bytes, key);
            return encoder.xciuii(encrypted);
        }

        public byte[] Encrypt(byte[] data, byte[] key)
        {
            return Process(true, data, key);
        }

        public string DecryptFromBase64(string text, byte[] key)
        {
            byte[] decrypted = Process(false, Convert.FromBase64String(text), key);
            return encoding.GetString(decrypted, 0, decrypted.Length);
        }

        public string Decrypt(string text, byte[] key, ywnecv encoder)
        {
            byte[] bytes = encoder.xciuih(text);
            byte[] decrypted = Process(false, bytes, key);
            return encoding.GetString(decrypted, 0, decrypted.Length);
        }

        public byte[] Decrypt(byte[] data, byte[] key)
        {
            return Process(false, data, key);
        }

        private byte[] Process(bool forEncryption, byte[] input, byte[] key)
        {
            byte[] result = default(byte[]);
            try
            {
                cipher = padding == null ? new ywnein(engine) : new ywnein(engine, padding);
                cipher.tutomj(forEncryption, new ywneic(key));
                result = cipher.tutomy(input);
            }
            catch (ywnehb ex)
            {
                throw new InvalidOperationException(ex.Message);
            }
            return result;
        }
    }
}
