using System;
using System.Collections.Generic;

namespace IronPdf.Extensions {
    /// <summary>
    /// Holds the details of a signed certificate together with its chain links.
    /// </summary>
    internal sealed class cuqwvt : cuqwrd {
        private string signerName;
        private string certificateName;
        private string policyOid;
        private System.Nullable<System.DateTime> timestampDate;
        private byte[] policyCode;
        private byte[] timestampSignature;

        /// <summary>
        /// Gets the links of the certification chain.
        /// </summary>
        public IEnumerable<cuqwrc> xedtcf {
            get {
                return chainLinks;
            }
        }

        /// <summary>
        /// Gets or sets the name of the signer. Reading it validates the chain links.
        /// </summary>
        public string xedtcg {
            get {
                wogbre(new object[] { certificateName, cuqxfn.chvyre(curcin.empldf("", 58388), curcik.emplcv(1186)), null });
                return signerName;
            }
            set {
                signerName = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the certificate. Reading it validates the chain links.
        /// </summary>
        public string Name {
            get {
                wogbre(new object[] { certificateName, cuqxfn.chvyre(curcin.empldf("", 60886), curcik.emplcv(579)), null });
                return certificateName;
            }
            set {
                certificateName = value;
            }
        }

        /// <summary>
        /// Gets or sets the OID of the policy. Reading it validates the chain links.
        /// </summary>
        public string qfcoer {
            get {
                wogbre(new object[] { certificateName, cuqxfn.chvyre(curcin.empldf("", 60613), curcik.emplcv(1187)), null });
                return policyOid;
            }
            set {
                policyOid = value;
            }
        }

        /// <summary>
        /// Gets or sets the timestamp date, if any. Reading it validates the chain links.
        /// </summary>
        public System.Nullable<System.DateTime> xaeaww {
            get {
                wogbre(new object[] { certificateName, cuqxfn.chvyre(curcin.empldf("", 58990), curcik.emplcv(1188)), null });
                return timestampDate;
            }
            set {
                timestampDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the policy code bytes. Reading it validates the chain links.
        /// </summary>
        public byte[] qfcoes {
            get {
                wogbre(new object[] { certificateName, cuqxfn.chvyre(curcin.empldf("", 63331), curcik.emplcv(1189)), null });
                return policyCode;
            }
            set {
                policyCode = value;
            }
        }

        /// <summary>
        /// Gets or sets the signature encapsulating the timestamp. Reading it validates the chain links.
        /// </summary>
        public byte[] qfcoet {
            get {
                wogbre(new object[] { certificateName, cuqxfn.chvyre(curcin.empldf("", 58240), curcik.emplcv(1190)), null });
                return timestampSignature;
            }
            set {
                timestampSignature = value;
            }
        }

        /// <summary>
        /// The list of links forming the certification chain.
        /// </summary>
        private readonly List<cuqwrc> chainLinks = new List<cuqwrc>();

        /// <summary>
        /// Prevents a default instance of the <see cref="cuqwvt"/> class from being created.
        /// </summary>
        protected cuqwvt() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="cuqwvt"/> class.
        /// </summary>
        /// <param name="name">The name of the certificate.</param>
        public cuqwvt(string name)
            : this() {
            if (name == null) {
                throw new ArgumentNullException("value");
            }

            certificateName = name;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="cuqwvt"/> class.
        /// </summary>
        /// <param name="name">The name of the certificate.</param>
        /// <param name="code">The policy code bytes.</param>
        /// <exception cref="System.ArgumentNullException">
        /// When <paramref name="name"/> or <paramref name="code"/> are <c>null</c>.
        /// </exception>
        public cuqwvt(string name, byte[] code)
            : this() {
            if (name == null) {
                throw new ArgumentNullException("Name");
            }

            if (code == null) {
                throw new ArgumentNullException("CertificateBytes");
            }

            certificateName = name;
            policyCode = code;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="cuqwvt"/> class by copying another one.
        /// </summary>
        /// <param name="other">The instance to copy.</param>
        public cuqwvt(cuqwvt other) {
            if (other == null) {
                throw new ArgumentNullException("value");
            }

            signerName = other.signerName;
            certificateName = other.certificateName;

            if (other.policyCode != null) {
                policyCode = (byte[])other.policyCode.Clone();
            }

            if (other.timestampSignature != null) {
                timestampSignature = (byte[])other.timestampSignature.Clone();
            }

            policyOid = other.policyOid;
            timestampDate = other.timestampDate;
        }

        /// <summary>
        /// Adds a link to a chain of certificates.
        /// </summary>
        /// <param name="link">The chain link to add.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="link"/> is <see langword="null"/>.</exception>
        public void wogbrc(cuqwrc link) {
            if (link == null) {
                throw new ArgumentNullException("value");
            }

            chainLinks.Add(link);
        }

        /// <summary>
        /// Removes a link to a chain of certificates.
        /// </summary>
        /// <param name="link">The chain link to remove.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="link"/> is <see langword="null"/>.</exception>
        public void wogbrd(cuqwrc link) {
            if (link == null) {
                throw new ArgumentNullException("value");
            }

            chainLinks.Remove(link);
        }

        /// <summary>
        /// Validates the chain links contained within this instance.
        /// </summary>
        /// <param name="parameters">Parameters passed to each chain link.</param>
        public void wogbre(params object[] parameters) {
            foreach (cuqwrc link in chainLinks) {
                link.ouytjt(this, parameters);
            }
        }
    }
}
