/*
 * Pairs one recipient's certificate with its permission flags, and keeps a slot for that
 * recipient's encoded envelope so the envelope can be built once and reused.
 */
namespace IronPdf.Extensions
{
    internal sealed class tmkzxs
    {
        /// <summary>
        /// Stays null until first set; tmkzxt.bwlrbc treats null as not yet built.
        /// </summary>
        private byte[] encodedRecipient;

        private readonly tmkwuf certificate;

        private readonly int permissions;

        public tmkzxs(tmkwuf certificate,
            int       permissions)
        {
            this.certificate = certificate;
            this.permissions = permissions;
        }
        protected internal byte[] sdstcr
        {
            get
            {
                return encodedRecipient;
            }
            set
            {
                encodedRecipient = value;
            }
        }

        public tmkwuf sdstcs
        {
            get { return certificate; }
        }

        public int sdstct
        {
            get { return permissions; }
        }
    }
}
