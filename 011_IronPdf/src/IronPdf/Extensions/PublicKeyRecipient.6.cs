/*
 * Holds one recipient's certificate and permission value, both fixed at construction, plus a
 * settable byte array in which PublicKeySecurityHandler caches that recipient's encoded envelope.
 */
namespace IronPdf.Extensions
{
    internal sealed class PublicKeyRecipient
    {
        /// <summary>
        /// Stays null until the handler first encodes this recipient, and that null is what
        /// triggers encoding.
        /// </summary>
        private byte[] encodedEnvelope;

        private readonly jbywpa certificate;

        private readonly int permissions;

        public PublicKeyRecipient(jbywpa certificate, int permissions)
        {
            this.certificate = certificate;
            this.permissions = permissions;
        }

        protected internal byte[] EncodedEnvelope
        {
            set
            {
                encodedEnvelope = value;
            }
            get
            {
                return encodedEnvelope;
            }
        }

        public jbywpa Certificate
        {
            get
            {
                return certificate;
            }
        }

        public int Permissions
        {
            get
            {
                return permissions;
            }
        }
    }
}
