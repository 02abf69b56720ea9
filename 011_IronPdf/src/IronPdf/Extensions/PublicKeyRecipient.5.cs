/*
 * Carries one recipient's certificate and permission, both fixed at construction, plus a Cms byte
 * array that starts null and is filled in later.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal sealed class PublicKeyRecipient
    {
        public PublicKeyRecipient(vswltg certificate, int permission)
        {
            this.certificate = certificate;
            this.permission = permission;
        }

        /// <summary>
        /// PublicKeySecurityHandler.GetEncodedRecipient sets this on first use and returns it
        /// afterwards instead of rebuilding, so whatever is stored here must match Certificate and
        /// Permission.
        /// </summary>
        protected internal byte[] Cms
        {
            get
            {
                return this.cms;
            }
            set
            {
                this.cms = value;
            }
        }

        public vswltg Certificate
        {
            get
            {
                return this.certificate;
            }
        }

        public int Permission
        {
            get
            {
                return this.permission;
            }
        }

        private byte[] cms;

        private readonly vswltg certificate;

        private readonly int permission;
    }
}
