/*
 * Holds a trust anchor in one of two forms: a trusted certificate, or a CA principal and name with
 * a public key. Both forms can carry optional name-constraint bytes. Each constructor checks its
 * inputs and fills one form, leaving the other form's fields null. It then stores the constraints
 * through SetNameConstraints. ToString chooses its layout by whether a public key is set.
 */
using System;

namespace IronPdf.Extensions
{
    internal class TrustAnchor
    {
        private readonly ubelxk pubKey;
        private readonly string caName;
        private readonly ubengq caPrincipal;
        private readonly ubelji trustedCert;
        /// <summary>
        /// This field and nameConstraintsAsn1 are assigned only in SetNameConstraints, where they
        /// are both null or both set.
        /// </summary>
        private byte[] nameConstraints;
        private ubenfj nameConstraintsAsn1;

        public TrustAnchor(ubelji trustedCert, byte[] nameConstraints)
        {
            if (trustedCert == null)
            {
                throw new ArgumentNullException(ubepdf.movqyv("", 60915));
            }
            this.trustedCert = trustedCert;
            this.caName = null;
            this.pubKey = null;
            this.caPrincipal = null;
            this.SetNameConstraints(nameConstraints);
        }

        public TrustAnchor(ubengq caPrincipal, ubelxk pubKey, byte[] nameConstraints)
        {
            if (caPrincipal == null)
            {
                throw new ArgumentNullException(ubepdf.movqyv("", 60468));
            }
            if (pubKey == null)
            {
                throw new ArgumentNullException(ubepdf.movqyv("", 58080));
            }
            this.trustedCert = null;
            // Deriving the name from the principal's ToString means CAName is filled in for both
            // CA-based constructors.
            this.caName = caPrincipal.ToString();
            this.pubKey = pubKey;
            this.caPrincipal = caPrincipal;
            this.SetNameConstraints(nameConstraints);
        }

        public TrustAnchor(string caName, ubelxk pubKey, byte[] nameConstraints)
        {
            if (caName == null)
            {
                throw new ArgumentNullException(ubepdf.movqyv("", 63450));
            }
            if (pubKey == null)
            {
                throw new ArgumentNullException(ubepdf.movqyv("", 60850));
            }
            // Checks run in order: null name, null key, then empty name. An empty string passes
            // the first check but is rejected here.
            if (caName.Length == 0)
            {
                throw new ArgumentException(ubepdf.movqyv("", 60736));
            }
            // The principal is built from the name, so CA is non-null in this form as well.
            this.caPrincipal = new ubengq(caName);
            this.trustedCert = null;
            this.caName = caName;
            this.pubKey = pubKey;
            this.SetNameConstraints(nameConstraints);
        }

        public ubelji TrustedCert
        {
            get
            {
                return this.trustedCert;
            }
        }

        public ubengq CA
        {
            get
            {
                return this.caPrincipal;
            }
        }

        public string CAName
        {
            get
            {
                return this.caName;
            }
        }

        public ubelxk CAPublicKey
        {
            get
            {
                return this.pubKey;
            }
        }

        private void SetNameConstraints(byte[] bytes)
        {
            if (bytes == null)
            {
                this.nameConstraintsAsn1 = null;
                this.nameConstraints = null;
            }
            else
            {
                // Cloning means later changes to the caller's array do not alter the stored bytes.
                // The parsed form is built from the same input bytes.
                this.nameConstraints = (byte[])bytes.Clone();
                this.nameConstraintsAsn1 = ubenfj.rqbcjz((object)ubenap.fpnotl(bytes));
            }
        }

        public byte[] NameConstraints
        {
            get
            {
                return ubelkl.xgl(this.nameConstraints);
            }
        }

        public override string ToString()
        {
            string nl = ubelkr.tbhpal;
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.Append(ubepdf.movqyv("", 62549));
            b.Append(nl);
            // A non-null public key marks the CA form; otherwise the anchor holds a certificate
            // and prints that.
            if (this.pubKey != null)
            {
                b.Append(ubepdf.movqyv("", 62215)).Append((object)this.pubKey).Append(nl);
                b.Append(ubepdf.movqyv("", 59409)).Append(this.caName).Append(nl);
            }
            else
            {
                b.Append(ubepdf.movqyv("", 63585)).Append((object)this.TrustedCert).Append(nl);
            }
            // The constraints line is added only when constraints were given.
            if (this.nameConstraintsAsn1 != null)
            {
                b.Append(ubepdf.movqyv("", 60848)).Append((object)this.nameConstraintsAsn1).Append(nl);
            }
            return b.ToString();
        }
    }
}
