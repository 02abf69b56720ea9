using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents the arguments that are passed to event handlers that supply a certificate's password.
    /// </summary>
    internal sealed class CertPasswordEventArgs : EventArgs
    {
        /// <summary>
        /// Provides storage for the <see cref="Thumbprint" />.
        /// </summary>
        private readonly string _thumbprint;

        /// <summary>
        /// Provides storage for the <see cref="CertPassword" />.
        /// </summary>
        private CertificatePassword _certPassword;

        /// <summary>
        /// Gets the thumbprint of the certificate.
        /// </summary>
        /// <returns>The thumbprint of the certificate.</returns>
        public string Thumbprint => _thumbprint;

        /// <summary>Gets or sets the certificate's password.</summary>
        /// <returns>The certificate's password.</returns>
        public CertificatePassword CertPassword
        {
            // Null until a handler sets it, so the code raising the event must handle the case
            // where no handler answered.
            get => _certPassword;
            set => _certPassword = value;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CertPasswordEventArgs" /> class.
        /// </summary>
        /// <param name="thumbprint">The thumbprint of the certificate.</param>
        public CertPasswordEventArgs(string thumbprint)
        {
            // A null thumbprint fails at construction, so handlers can read Thumbprint without a
            // null check; an empty string is still accepted.
            if (thumbprint == null)
            {
                throw new ArgumentNullException(nameof(thumbprint));
            }

            // Readonly and set only here, so the thumbprint identifying the certificate cannot
            // change while handlers run.
            _thumbprint = thumbprint;
        }
    }
}
