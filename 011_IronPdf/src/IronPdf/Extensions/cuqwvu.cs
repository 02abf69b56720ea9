using System;
using System.Collections.Generic;

namespace IronPdf.Extensions {
    /// <summary>
    /// Represents a signature authority for a certification.
    /// </summary>
    internal sealed class cuqwvu : cuqwrd {
        private string securityInfo;
        private string authorityName;
        private string revocationUrl;

        /// <summary>
        /// Gets the links of the certification chain.
        /// </summary>
        public IEnumerable<cuqwrc> xedtcf {
            get {
                return chainLinks;
            }
        }

        /// <summary>
        /// Gets or sets the information about the security used to sign the certification. Reading it validates the chain links.
        /// </summary>
        public string xedtcg {
            get {
                wogbre(new object[] { authorityName, cuqxfn.chvyre(curcin.empldf("", 61449), curcik.emplcv(1195)), null });
                return securityInfo;
            }
            set {
                securityInfo = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the authority. Reading it validates the chain links.
        /// </summary>
        public string Name {
            get {
                wogbre(new object[] { authorityName, cuqxfn.chvyre(curcin.empldf("", 62080), curcik.emplcv(941)), null });
                return authorityName;
            }
            set {
                authorityName = value;
            }
        }

        /// <summary>
        /// Gets or sets the URL from which revocation data can be obtained. Reading it validates the chain links.
        /// </summary>
        public string xedtch {
            get {
                wogbre(new object[] { authorityName, cuqxfn.chvyre(curcin.empldf("", 60550), curcik.emplcv(1196)), null });
                return revocationUrl;
            }
            set {
                revocationUrl = value;
            }
        }

        /// <summary>
        /// The list of links forming the certification chain.
        /// </summary>
        private readonly List<cuqwrc> chainLinks = new List<cuqwrc>();

        /// <summary>
        /// Prevents a default instance of the <see cref="cuqwvu"/> class from being created.
        /// </summary>
        protected cuqwvu() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="cuqwvu"/> class.
        /// </summary>
        /// <param name="subject">The subject of the authority.</param>
        /// <param name="url">The revocation URL.</param>
        /// <exception cref="System.ArgumentNullException">
        /// One or both values are <see langword="null"/>.
        /// </exception>
        public cuqwvu(string subject, string url)
            : this() {
            if (subject == null) {
                throw new ArgumentNullException(nameof(subject));
            }

            if (url == null) {
                throw new ArgumentNullException(nameof(url));
            }

            authorityName = subject;
            revocationUrl = url;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="cuqwvu"/> class.
        /// </summary>
        /// <param name="name">The name of the authority.</param>
        public cuqwvu(string name)
            : this() {
            if (name == null) {
                throw new ArgumentNullException("value");
            }

            authorityName = name;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="cuqwvu"/> class by copying another one.
        /// </summary>
        /// <param name="other">The instance to copy.</param>
        public cuqwvu(cuqwvu other) {
            if (other == null) {
                throw new ArgumentNullException("value");
            }

            securityInfo = other.securityInfo;
            authorityName = other.authorityName;
            revocationUrl = other.revocationUrl;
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
