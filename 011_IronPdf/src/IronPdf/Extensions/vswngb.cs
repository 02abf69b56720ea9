/*
 * Wraps a vswoah message, either supplied directly or parsed from bytes through vswnkn.fwgiuj and
 * vswoah.sitnjo. It exposes the owxjcb and owxjcc parts. bfuvus reports whether owxjcd is present,
 * and vswngc's constructor requires that.
 */
namespace IronPdf.Extensions
{
	internal sealed class vswngb
	{
		private static vswoah xcfeij(byte[] encoding)
		{
			return vswoah.sitnjo(vswnkn.fwgiuj(encoding));
		}

		private readonly vswoah message;

		public vswngb(vswoah message)
		{
			this.message = message;
		}

		public vswngb(byte[] encoding)
			: this(vswngb.xcfeij(encoding))
		{
		}

		public vswoaf bfuvuq
		{
			get
			{
				return this.message.owxjcb;
			}
		}

		public vswoab bfuvur
		{
			get
			{
				return this.message.owxjcc;
			}
		}

		public bool bfuvus
		{
			get
			{
				return this.message.owxjcd != null;
			}
		}

		public vswoah xcfeik()
		{
			return this.message;
		}
	}
}
