/*
 * Encrypts a key's encoded info under a passphrase and packs the result with an algorithm
 * identifier in a ubenij. Both overloads taking a ubelxk convert it with ubelop.sbvfue and pass it
 * on to the ubeniu overload. That overload does the work: it looks up a cipher by algorithm name,
 * derives parameters from the salt and iteration count, then from the passphrase, initializes the
 * cipher and runs it over the key info's encoding.
 */
using System;

namespace IronPdf.Extensions
{
    /// <remarks>Utility class for creating password-encrypted private key information.</remarks>
    internal sealed class EncryptedPrivateKeyInfoFactory
    {
        /// <summary>
        /// A private constructor leaves only the static methods usable.
        /// </summary>
        private EncryptedPrivateKeyInfoFactory()
        {
        }

        public static ubenij CreateEncryptedPrivateKeyInfo(
            ubencj algorithm,
            char[] passPhrase,
            byte[] salt,
            int iterationCount,
            ubelxk key)
        {
            return CreateEncryptedPrivateKeyInfo(algorithm.uhdlku, passPhrase, salt, iterationCount, ubelop.sbvfue(key));
        }

        public static ubenij CreateEncryptedPrivateKeyInfo(
            string algorithm,
            char[] passPhrase,
            byte[] salt,
            int iterationCount,
            ubelxk key)
        {
            return CreateEncryptedPrivateKeyInfo(algorithm, passPhrase, salt, iterationCount, ubelop.sbvfue(key));
        }

        public static ubenij CreateEncryptedPrivateKeyInfo(
            string algorithm,
            char[] passPhrase,
            byte[] salt,
            int iterationCount,
            ubeniu keyInfo)
        {
            // Any factory result that is not a ubelxy, null included, throws with the algorithm
            // name appended to the message.
            ubelxy cipher = ubelpe.xkf(algorithm) as ubelxy;
            if (cipher == null)
            {
                throw new Exception(ubepdf.movqyv("", 57756) + algorithm);
            }
            // The same pbeParameters object feeds the cipher setup and the output identifier, so
            // the stored salt and count match those used here.
            ubenak pbeParameters = ubelpe.jpkysk(algorithm, salt, iterationCount);
            ubelyc cipherParameters = ubelpe.jpkysk(algorithm, passPhrase, pbeParameters);
            cipher.uykgtp(true, cipherParameters);
            byte[] encoding = cipher.uykgtu(keyInfo.ughbhx());
            return new ubenij(new ubened(ubelpe.jpkysk(algorithm), pbeParameters), encoding);
        }
    }
}
