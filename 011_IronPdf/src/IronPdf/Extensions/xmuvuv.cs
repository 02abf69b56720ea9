/*
 * Keeps one algorithm identifier and builds a new xmuvuu on each hcvafk call, passing the flag and
 * parameters straight through.
 */
using Org;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal sealed class xmuvuv : xmuvut
	{
		private readonly xmuwmk algorithm;

		internal xmuvuv(xmuwmk algorithmOid)
		{
			algorithm = algorithmOid;
		}

		object xmuvut.hcvafk(bool forWrapping, xmuvid parameters)
		{
			return new xmuvuu(forWrapping, parameters, algorithm);
		}
	}
}
