/*
 * Holds one recipient's certificate and permission value, both fixed at construction, plus a
 * settable byte array that kbliri fills with the encoded envelope and then reuses.
 */
namespace IronPdf.Extensions {
	internal class kblirh{
		private byte[] cms;
		private readonly kblfsq certificate;
		private readonly int permission;

		public kblirh(kblfsq certificate, int permission) {
			this.certificate = certificate;
			this.permission = permission;
		}

		protected internal byte[] Cms {
			set {
				cms = value;
			}
			get {
				return cms;
			}
		}

		public kblfsq Certificate {
			get {
				return certificate;
			}
		}

		public int Permission {
			get {
				return permission;
			}
		}
	}
}
