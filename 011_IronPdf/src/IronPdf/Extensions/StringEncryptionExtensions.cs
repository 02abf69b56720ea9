/*
 * Extension methods that encrypt and decrypt strings through one shared StringCipher, which never
 * receives the caller's password or key bytes directly. A password is first encoded as UTF-8;
 * those bytes, or a byte key supplied by the caller, go through HashKey, and the digest it returns
 * is the key given to the cipher. Decrypt recovers text only with the same password or key bytes,
 * and the same mode where one is given, so that the same digest is produced.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Encrypts and decrypts strings with a hashed key.
    /// </summary>
    internal static class StringEncryptionExtensions
    {
        public static string Encrypt(this string text, string password)
        {
            if (password == null)
            {
                throw new ArgumentNullException(nameof(password));
            }
            byte[] key = HashKey(Encoding.UTF8.GetBytes(password));
            return _cipher.Encrypt(text, key);
        }

        public static string Encrypt(this string text, string password, EncryptionMode mode)
        {
            if (password == null)
            {
                throw new ArgumentNullException(nameof(password));
            }
            byte[] key = HashKey(Encoding.UTF8.GetBytes(password));
            return _cipher.Encrypt(text, key, mode);
        }

        public static string Decrypt(this string text, string password)
        {
            if (password == null)
            {
                throw new ArgumentNullException(nameof(password));
            }
            byte[] key = HashKey(Encoding.UTF8.GetBytes(password));
            return _cipher.Decrypt(text, key);
        }

        public static string Decrypt(this string text, string password, EncryptionMode mode)
        {
            if (password == null)
            {
                throw new ArgumentNullException(nameof(password));
            }
            byte[] key = HashKey(Encoding.UTF8.GetBytes(password));
            return _cipher.Decrypt(text, key, mode);
        }

        public static string Encrypt(this string text, byte[] key)
        {
            if (key == null)
            {
                throw new ArgumentNullException(nameof(key));
            }
            // Unlike the password overloads, the bytes are hashed exactly as given, with no text
            // encoding step.
            return _cipher.Encrypt(text, HashKey(key));
        }

        public static string Decrypt(this string text, byte[] key)
        {
            if (key == null)
            {
                throw new ArgumentNullException(nameof(key));
            }
            return _cipher.Decrypt(text, HashKey(key));
        }

        /// <summary>
        /// Feeds every byte of the key into a new KeyDigest and returns its Hash; with no null
        /// check here, a null key fails at key.Length.
        /// </summary>
        internal static byte[] HashKey(byte[] key)
        {
            var digest = new KeyDigest(0);
            digest.Update(key, 0, key.Length);
            return digest.Hash;
        }

        /// <summary>
        /// Shared by every overload and created once, when the class is first used.
        /// </summary>
        private static StringCipher _cipher = new StringCipher();
    }
}
