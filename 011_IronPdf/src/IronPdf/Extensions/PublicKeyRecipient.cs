namespace IronPdf.Extensions
{
    /// <summary>
    /// A recipient of public key encryption: its certificate, its permissions and its encoded envelope.
    /// </summary>
    internal sealed class PublicKeyRecipient
    {
        private readonly fvdvnc certificate;
        private readonly int permission;

        /// <summary>
        /// Both values are fixed at construction, so a recipient's permissions cannot change after
        /// its envelope is cached.
        /// </summary>
        public PublicKeyRecipient(fvdvnc certificate, int permission)
        {
            this.certificate = certificate;
            this.permission = permission;
        }

        /// <summary>
        /// The encoded envelope for this recipient, once it has been built.
        /// </summary>
        protected internal byte[] Cms { get; set; }

        public fvdvnc Certificate
        {
            get
            {
                return certificate;
            }
        }

        public int Permission
        {
            get
            {
                return permission;
            }
        }
    }
}
