/*
 * Encrypts and decrypts with a SymmetricKeyAlgorithm keyed from the caller's salt, in text,
 * Base64, transform-encoded and raw-byte forms. Text becomes bytes through UTF-8, and every
 * overload passes its bytes to CallCipher. The result is then Base64-encoded, written by a
 * DvsTransform or returned as bytes. Each Decrypt overload undoes the matching Encrypt and needs
 * the same salt and transform. A fresh algorithm object is built and initialized on every call.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Security;

namespace IronPdf.Extensions
{
    internal sealed class SymmetricKey
    {
        private readonly Encoding _encoding;
        private readonly CryptoStreamFactory _cryptoStreamFactory;
        private SymmetricKeyAlgorithm _encryptionAlgorithm;
        private IDvsTransform _dvsTransform;

        public SymmetricKey()
        {
            this._cryptoStreamFactory = new DefaultCryptoStreamFactory();
            this._encoding = System.Text.Encoding.UTF8;
            // The constructor always supplies a CloningTransform, so CallCipher builds its
            // algorithm with this transform.
            this._dvsTransform = new CloningTransform();
        }

        /// <summary>
        /// Encrypts the text and returns the result as Base64.
        /// </summary>
        public string Encrypt(string data, byte[] salt)
        {
            return Convert.ToBase64String(CallCipher(true, this._encoding.GetBytes(data), salt));
        }

        /// <summary>
        /// Encrypts the text and returns the result written by the supplied transform.
        /// </summary>
        public string Encrypt(string data, byte[] salt, DvsTransform transform)
        {
            byte[] dataBuffer = this._encoding.GetBytes(data);
            byte[] encryptedBuffer = CallCipher(true, dataBuffer, salt);
            return transform.Encode(encryptedBuffer);
        }

        public byte[] Encrypt(byte[] dataBuffer, byte[] salt)
        {
            return CallCipher(true, dataBuffer, salt);
        }

        /// <summary>
        /// Decrypts Base64 encrypted data into text.
        /// </summary>
        public string Decrypt(string data, byte[] salt)
        {
            // Input that is not valid Base64 fails here with FormatException before any decryption
            // starts.
            byte[] decrypt = CallCipher(false, System.Convert.FromBase64String(data), salt);
            return this._encoding.GetString(decrypt, 0, decrypt.Length);
        }

        /// <summary>
        /// Decrypts data read by the supplied transform into text.
        /// </summary>
        public string Decrypt(string data, byte[] salt, DvsTransform transform)
        {
            byte[] dataBuffer = transform.Decode(data);
            byte[] decryption = CallCipher(false, dataBuffer, salt);
            return this._encoding.GetString(decryption, 0, decryption.Length);
        }

        public byte[] Decrypt(byte[] dataBuffer, byte[] salt)
        {
            return CallCipher(false, dataBuffer, salt);
        }

        private byte[] CallCipher(bool useEncryption, byte[] dataBuffer, byte[] salt)
        {
            byte[] resultBuffer;
            try
            {
                // Because the algorithm is rebuilt on every call, the direction and key set by
                // Init never carry over from an earlier Encrypt or Decrypt.
                this._encryptionAlgorithm = (this._dvsTransform == null) ? new SymmetricKeyAlgorithm(this._cryptoStreamFactory) : new SymmetricKeyAlgorithm(this._cryptoStreamFactory, this._dvsTransform);
                this._encryptionAlgorithm.Init(useEncryption, new KeyParameter(salt));
                // DoFinal processes the whole buffer in one step, with no streaming of partial
                // input.
                resultBuffer = this._encryptionAlgorithm.DoFinal(dataBuffer);
            }
            catch (CryptoException cryptoException)
            {
                // Only CryptoException is converted, and only its message is carried into the new
                // exception; other exceptions pass through unchanged.
                throw new InvalidOperationException(cryptoException.Message);
            }

            return resultBuffer;
        }
    }
}
