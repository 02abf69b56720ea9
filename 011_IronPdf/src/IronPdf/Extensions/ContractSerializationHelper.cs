using System.Text;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Helpers that makes working with signed and obscured objects easier.
    /// </summary>
    internal static class ContractSerializationHelper
    {
        private static ContractSerializer _contractSerializer = new ContractSerializer();

        /// <summary>
        /// Signs a string of data.
        /// </summary>
        /// <param name="content">The content to sign.</param>
        /// <param name="key">The symmetric signing key.</param>
        /// <returns>The signature</returns>
        public static string SignContract(this string content, string key)
        {
            if (key == null) throw new System.ArgumentNullException("key");

            return _contractSerializer.Sign(content, HashKey(Encoding.UTF8.GetBytes(key)));
        }

        /// <summary>
        /// Signs a string of data.
        /// </summary>
        /// <param name="content">The content to sign.</param>
        /// <param name="key">The symmetric signing key.</param>
        /// <param name="algorithm">Hashing Algorithm</param>
        /// <returns>The signature</returns>
        public static string SignContract(this string content, string key, HashAlgorithmID algorithm)
        {
            if (key == null) throw new System.ArgumentNullException("key");

            return _contractSerializer.Sign(content, HashKey(Encoding.UTF8.GetBytes(key)), algorithm);
        }

        /// <summary>
        /// Obscures a string of data.
        /// </summary>
        /// <param name="content">The content to obscure.</param>
        /// <param name="key">The symmetric key.</param>
        /// <returns>The obscured content</returns>
        public static string ObscureContract(this string content, string key)
        {
            if (key == null) throw new System.ArgumentNullException("key");

            return _contractSerializer.Obscure(content, HashKey(Encoding.UTF8.GetBytes(key)));
        }

        /// <summary>
        /// Obscures a string of data.
        /// </summary>
        /// <param name="content">The content to obscure.</param>
        /// <param name="key">The symmetric key.</param>
        /// <param name="algorithm">Hashing Algorithm</param>
        /// <returns>The obscured content</returns>
        public static string ObscureContract(this string content, string key, HashAlgorithmID algorithm)
        {
            if (key == null) throw new System.ArgumentNullException("key");

            return _contractSerializer.Obscure(content, HashKey(Encoding.UTF8.GetBytes(key)), algorithm);
        }

        /// <summary>
        /// Signs a string of data.
        /// </summary>
        /// <param name="content">The content to sign.</param>
        /// <param name="keyBytes">The symmetric signing key.</param>
        /// <returns>The signature</returns>
        public static string SignContract(this string content, byte[] keyBytes)
        {
            if (keyBytes == null) throw new System.ArgumentNullException("keyBytes");

            return _contractSerializer.Sign(content, HashKey(keyBytes));
        }

        /// <summary>
        /// Obscures a string of data.
        /// </summary>
        /// <param name="content">The content to obscure.</param>
        /// <param name="keyBytes">The symmetric key.</param>
        /// <returns>The obscured content</returns>
        public static string ObscureContract(this string content, byte[] keyBytes)
        {
            if (keyBytes == null) throw new System.ArgumentNullException("keyBytes");

            return _contractSerializer.Obscure(content, HashKey(keyBytes));
        }

        /// <summary>
        /// Hashes the key bytes.
        /// </summary>
        /// <param name="keyBytes">The key bytes.</param>
        /// <returns>The hashed key</returns>
        internal static byte[] HashKey(byte[] keyBytes)
        {
            var hash = new KeyHashAlgorithm(0);
            hash.TransformFinalBlock(keyBytes, 0, keyBytes.Length);
            return hash.Hash;
        }
    }
}
