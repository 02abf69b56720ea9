/*
 * Encrypts a key's encoded form with a cipher set up from a password, salt and iteration count,
 * and wraps the result in a dttjkd. The two dtthzj overloads turn the key into a dttjko through
 * dtthqo.gqcprd and pass it to the dttjko overload, which does all the work.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class EncryptedKeyInfoFactory
    {
        private EncryptedKeyInfoFactory() { }

        public static dttjkd CreateEncryptedKeyInfo(dttjed algorithmOid, char[] password, byte[] salt, int iterationCount, dtthzj key)
        {
            return CreateEncryptedKeyInfo(algorithmOid.bcxonf, password, salt, iterationCount, dtthqo.gqcprd(key));
        }

        public static dttjkd CreateEncryptedKeyInfo(string algorithm, char[] password, byte[] salt, int iterationCount, dtthzj key)
        {
            return CreateEncryptedKeyInfo(algorithm, password, salt, iterationCount, dtthqo.gqcprd(key));
        }

        public static dttjkd CreateEncryptedKeyInfo(string algorithm, char[] password, byte[] salt, int iterationCount, dttjko keyInfo)
        {
            // If the algorithm does not resolve to a dtthzx, this throws an exception whose
            // message ends with the algorithm name.
            dtthzx cipher = dtthrd.admj(algorithm) as dtthzx;
            if (cipher == null)
                throw new System.Exception(dttmlo.bbcvlm("", 58585) + algorithm);

            // The same pbeParameters are used to build the cipher parameters with the password and
            // are also stored in the result next to the algorithm identifier.
            dttjce pbeParameters = dtthrd.xeaman(algorithm, salt, iterationCount);
            dttiab cipherParameters = dtthrd.xeaman(algorithm, password, pbeParameters);

            // The cipher is set up here, before xyfqer runs on the key info's encoding.
            cipher.xyfqel(true, cipherParameters);

            byte[] encrypted = cipher.xyfqer(keyInfo.uqoldq());
            return new dttjkd(new dttjfx(dtthrd.xeaman(algorithm), pbeParameters), encrypted);
        }
    }
}
