/*
 * Factory that keeps one public key and builds a cuqyna over it for each identifier given to
 * vwkkxl.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class cuqynb : cuqybb
	{
		private readonly cuqxzn publicKey;

		public cuqynb(cuqxzn publicKey)
		{
			this.publicKey = publicKey;
		}

		public cuqyba vwkkxl(object algorithmDetails)
		{
			// Anything other than a cuqzgg fails this cast.
			return new cuqyna((cuqzgg)algorithmDetails, this.publicKey);
		}

		public IEnumerable idorte
		{
			get
			{
				return cuqymy.mbjjka();
			}
		}
	}
}
