/*
 * Holds one recipient's certificate and permission value, plus a settable byte cache that wxezip
 * fills with that recipient's encoded envelope the first time it is requested.
 */
namespace IronPdf.Extensions
{
	internal sealed class wxezio
	{
		private readonly wxeweg certificate;

		private readonly int permission;

		private byte[] encoded;

		protected internal byte[] nhgsdt
		{
			get
			{
				return encoded;
			}
			set
			{
				encoded = value;
			}
		}

		public wxeweg nhgsdu => certificate;

		public int nhgsdv => permission;

		public wxezio(wxeweg certificate, int permission)
		{
			this.certificate = certificate;
			this.permission = permission;
		}
	}
}
