/*
 * Builds encrypt and decrypt helpers around a single key string: encryption turns the message into
 * UTF-8 bytes, passes them through Compression.Compress, applies RC4 keyed with the State of a
 * KeyDigest built from the key, and Base64-encodes the result. Decryption runs the same steps in
 * reverse order. Each helper is created on its first request and reused on later calls, so both
 * share the key given to the constructor.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class DecryptingService : IEncryptingService, IDecryptingService
    {
        private string _key;

        private IEncryptor _encryptor;

        private IDecryptor _decryptor;

        public DecryptingService(string key)
        {
            // A null key is rejected here, but an empty key is accepted, and the encryptor then
            // hands messages back unchanged.
            if (key == null) throw new ArgumentNullException(nameof(key));
            _key = key;
        }

        public IDecryptor GetProcess()
        {
            // The first call creates the Decryptor and later calls return that same cached
            // instance.
            bool flag = _decryptor == null;
            if (flag)
            {
                _decryptor = new Decryptor(_key);
            }
            return _decryptor;
        }

        public IEncryptor GetReverseProcess()
        {
            bool flag = _encryptor == null;
            if (flag)
            {
                _encryptor = new ReverseEncrypted(_key);
            }
            return _encryptor;
        }

        private sealed class ReverseEncrypted : IEncryptor
        {
            private string _key;

            public ReverseEncrypted(string key)
            {
                _key = key;
            }

            public string Encrypt(string message)
            {
                // A null or empty message yields an empty string, and an empty key returns the
                // message as plain text, without compressing or encoding it.
                if (string.IsNullOrEmpty(message)) return string.Empty;
                if (string.IsNullOrEmpty(_key)) return message;
                byte[] messageBytes = Compression.Compress(ASCIIEncoding.UTF8.GetBytes(message));
                RC4 rc4 = new RC4();
                KeyDigest sHA = new KeyDigest(0x00);
                sHA.GenerateFromBytes(ASCIIEncoding.UTF8.GetBytes(_key), 0x00, _key.Length);
                // Compression happens before RC4, so Decrypt must undo RC4 first and decompress
                // afterwards.
                byte[] array = rc4.RC4Encrypt(messageBytes, sHA.State);
                Base64Codec base64Codec = new Base64Codec();
                return base64Codec.Encode(array);
            }
        }

        private sealed class Decryptor : IDecryptor
        {
            private string _key;

            public Decryptor(string key)
            {
                _key = key;
            }

            public string Decrypt(string message)
            {
                if (string.IsNullOrEmpty(message)) return string.Empty;
                Base64Codec base64Codec = new Base64Codec();
                byte[] value = base64Codec.Decode(message);
                RC4 rc4 = new RC4();
                KeyDigest sHA = new KeyDigest(0x00);
                sHA.GenerateFromBytes(ASCIIEncoding.UTF8.GetBytes(_key), 0x00, _key.Length);
                // The key-derived state is rebuilt exactly as in Encrypt, and RC4 is undone before
                // Decompress runs.
                byte[] array = Compression.Decompress(rc4.RC4Decrypt(value, sHA.State));
                return ASCIIEncoding.UTF8.GetString(array);
            }
        }
    }

}
