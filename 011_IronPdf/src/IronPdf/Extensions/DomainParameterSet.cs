/*
 * Holds a named, read-only set of domain parameters: a name, a Q value, a minimal value and two
 * BigInteger arrays. The constructor and both array getters copy the arrays, so neither the
 * caller's originals nor any returned array can change what an instance stores.
 */
using System;
using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
    internal sealed class DomainParameterSet
    {
        private readonly string paramSetName;
        private readonly BigInteger qValue;
        private readonly BigInteger minimalValue;
        /// <summary>
        /// Read from outside only through CertificateValue, which hands out copies rather than this
        /// array.
        /// </summary>
        private readonly BigInteger[] certificateValues;
        private readonly BigInteger[] seed;

        public DomainParameterSet(string name, BigInteger q, BigInteger minimal, BigInteger[] certificate, BigInteger[] seedValues)
        {
            Guard.Against(name, "Domain parameters name cannot be null");
            Guard.Against(q, "Q value cannot be null");
            Guard.Against(minimal, "Minimal value cannot be null");
            Guard.Against(certificate, "Public key cannot be null");
            Guard.Against(seedValues, "Seed cannot be null");

            paramSetName = name;
            qValue = q;
            minimalValue = minimal;
            // Copying rather than keeping the passed array means later edits the caller makes to
            // certificate do not reach this instance; a zero-length array gives an empty copy.
            certificateValues = new BigInteger[certificate.Length];
            Array.Copy(certificate, certificateValues, certificate.Length);
            // Seed values get the same detached copy as the certificate values.
            seed = new BigInteger[seedValues.Length];
            Array.Copy(seedValues, seed, seedValues.Length);
        }

        public string PublicKeyParamSet
        {
            get { return paramSetName; }
        }

        public BigInteger QValue
        {
            get { return qValue; }
        }

        public BigInteger MinimalValue
        {
            get { return minimalValue; }
        }

        /// <summary>
        /// Each get allocates a new array, so callers may change the result freely, but every
        /// access pays for a full copy.
        /// </summary>
        public BigInteger[] CertificateValue
        {
            get
            {
                var result = new BigInteger[certificateValues.Length];
                Array.Copy(certificateValues, result, certificateValues.Length);

                return result;
            }
        }

        public BigInteger[] Seed
        {
            get
            {
                var result = new BigInteger[seed.Length];
                Array.Copy(seed, result, seed.Length);

                return result;
            }
        }
    }
}
