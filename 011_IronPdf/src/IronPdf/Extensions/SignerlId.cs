/*
 * Certificate selector with value equality over its subject key identifier, serial number and
 * issuer, so instances can serve as hash table keys.
 */
using Org.BouncyCastle.Utilities;
using System;
using Org.BouncyCastle.X509.Store;

namespace IronPdf.Extensions
{
    internal sealed class SignerlId : X509CertStoreSelector
    {
        public SignerlId()
        {
        }

        public override int GetHashCode()
        {
            // Combines the hashes by XOR, and a null issuer or serial leaves the running value
            // unchanged.
            int num = Arrays.GetHashCode(SubjectKeyIdentifier);

            if (Issuer != null)
            {
                num ^= Issuer.GetHashCode();
            }

            if (SerialNumber != null)
            {
                num ^= SerialNumber.GetHashCode();
            }

            return num;
        }

        public override bool Equals(object obj)
        {
            if (obj == this)
            {
                return true;
            }

            if (!(obj is SignerlId signerID))
            {
                return false;
            }

            if (!Arrays.AreEqual(SubjectKeyIdentifier, signerID.SubjectKeyIdentifier))
            {
                return false;
            }

            if (!object.Equals(SerialNumber, signerID.SerialNumber))
            {
                return false;
            }

            // Issuers are compared through the base class's IssuersMatch helper rather than plain
            // object equality.
            return IssuersMatch(Issuer, signerID.Issuer);
        }
    }
}
