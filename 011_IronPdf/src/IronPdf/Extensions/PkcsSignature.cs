/*
 * Builds signature entries from PKCS data. SetExternalDigest stores optional externally computed
 * values. SetSignInfo then builds a pwwedh from the key, certificate chain and CRL list, writes
 * its output into Contents (and, for one sub-filter, into Certificate), and records a signer name.
 * The nested classes differ only in the filter and sub-filter they pass to the base constructor
 * and in an extra wqnqsy entry.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal abstract class PkcsSignature : SignatureDictionary
    {
        private string digestEncryptionAlgorithm;


        private byte[] externalDigest;


        private byte[] externalRsaData;


        protected string hashAlgorithm;


        protected string name;


        protected pwwedh pkcs;


        protected PkcsSignature(pwwecs filter, pwwecs subFilter)
            : base(filter, subFilter)
        {

        }

        /// <summary>
        /// Only stores the values; they take effect when SetSignInfo passes them to iglohi, so this
        /// must be called first.
        /// </summary>
        public void SetExternalDigest(byte[] digest, byte[] rsaData, string encryptionAlgorithm)
        {
            externalDigest = digest;
            externalRsaData = rsaData;
            digestEncryptionAlgorithm = encryptionAlgorithm;
        }

        public void SetSignInfo(pwwbto privateKey, pwwbeu[] certificateChain, object[] crlList)
        {
            // The last argument is true when the value ytx returns for wqnqvw (the key under which
            // the base constructor stored subFilter) equals wqnqcu.
            pkcs = new pwwedh(privateKey, certificateChain, crlList, hashAlgorithm, pwwecs.wqnqcu.Equals(ytx(pwwecs.wqnqvw)));
            pkcs.iglohi(externalDigest, externalRsaData, digestEncryptionAlgorithm);

            if (pwwecs.wqnqcv.Equals(ytx(pwwecs.wqnqvw)))
            {
                MemoryStream stream = new MemoryStream();
                // Encodings are concatenated in chain order, so certificates of 3 and 5 bytes give
                // an 8-byte Certificate.
                for (int i = 0; i < certificateChain.Length; ++i)
                {
                    byte[] encoded = certificateChain[i].yoktfh();
                    stream.Write(encoded, 0, encoded.Length);
                }
                Certificate = stream.ToArray();
                Contents = pkcs.yvp();
            }
            else
            {
                Contents = pkcs.iglohj();
            }

            // Stored under wqnqpl, the same key SignatureName writes, so whichever is set later
            // wins.
            name = pwwedh.iglohj(pkcs.bxnkuf).kccqmo("");
            if (name != null)
            {
                snpanp(pwwecs.wqnqpl, new pwweed(name, ""));
            }

            // A new pwwedh is built from the same inputs, so Signer returns this instance, not the
            // one whose output went into Contents.
            pkcs = new pwwedh(privateKey, certificateChain, crlList, hashAlgorithm, pwwecs.wqnqcu.Equals(ytx(pwwecs.wqnqvw)));
            pkcs.iglohi(externalDigest, externalRsaData, digestEncryptionAlgorithm);
        }

        public string SignerName
        {
            get
            {
                return name;
            }
        }

        public pwwedh Signer
        {
            get
            {
                return pkcs;
            }
        }

        /// <summary>
        /// Takes the same branch as SetSignInfo; pkcs is null until SetSignInfo has run.
        /// </summary>
        public byte[] SignerContents
        {
            get
            {
                if (pwwecs.wqnqcv.Equals(ytx(pwwecs.wqnqvw)))
                {
                    return pkcs.yvp();
                }
                return pkcs.iglohj();
            }
        }

        public class Pkcs1Signature : PkcsSignature
        {
            public Pkcs1Signature()
                : base(pwwecs.wqnqcw, pwwecs.wqnqcv)
            {
                hashAlgorithm = "";
                snpanp(pwwecs.wqnqsy, new pwwecv(pwweyq.fcnweh(1851)));
            }
        }

        public class Pkcs7Sha1Signature : PkcsSignature
        {
            public Pkcs7Sha1Signature()
                : base(pwwecs.wqnqcx, pwwecs.wqnqcu)
            {
                hashAlgorithm = "";
            }
        }

        public class Pkcs7DetachedSignature : PkcsSignature
        {
            public Pkcs7DetachedSignature()
                : base(pwwecs.wqnqyt, pwwecs.wqnqcr)
            {
                hashAlgorithm = "";
                snpanp(pwwecs.wqnqsy, new pwwecv(pwweyq.fcnweh(557)));
            }
        }
    }
}
