using System;
using System.Security.Cryptography;
using System.Text;

namespace Alchemy.Cryptography
{
    /// <summary>
    /// Encrypts text for storage with the framework's data protection (DPAPI), bound to the current
    /// user: only that user can decrypt it. The cipher text is Base64.
    /// </summary>
    public class Encryption
    {
        private static readonly byte[] Entropy = Encoding.UTF8.GetBytes("Alchemy.Cryptography");

        public string Encrypt(string plainText)
        {
            var data = ProtectedData.Protect(Encoding.UTF8.GetBytes(plainText), Entropy, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(data);
        }

        public string Decrypt(string cipherText)
        {
            var data = ProtectedData.Unprotect(Convert.FromBase64String(cipherText), Entropy, DataProtectionScope.CurrentUser);
            return Encoding.UTF8.GetString(data);
        }
    }
}
