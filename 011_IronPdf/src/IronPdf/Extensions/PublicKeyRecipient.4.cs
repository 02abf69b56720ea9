/*
 * Pairs a recipient certificate with a permission value, both fixed at construction, plus a
 * settable byte array used as a cache.
 */
namespace IronPdf.Extensions;
    internal sealed class PublicKeyRecipient
    {
        byte[] cms;
        readonly seyqyx certificate;
        readonly int permission;

		public PublicKeyRecipient(seyqyx certificate, int permission)
        {
            this.certificate = certificate;
            this.permission = permission;
        }

		/// <summary>
		/// Stays null until the handler stores encoded bytes here; after that, the handler returns
		/// the stored value unchanged.
		/// </summary>
		protected internal byte[] Cms
		{
			get => cms;
			set => cms = value;
		}

		public seyqyx Certificate => certificate;

		public int Permission => permission;
	}
