/*
 * Bool chain step from esmdxk to esmdxm: reduce the seed, maybe XOR it and maybe return early,
 * otherwise forward.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdxl
{
	internal static bool bedfbu(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1327);
		if ((decimal)seed < new decimal(esmecx.sdlaow(170)))
		{
			if (seed % (ulong)esmecx.sdlaow(161) < (ulong)esmecx.sdlaow(187))
			{
				seed ^= (ulong)esmecx.sdlaow(1328);
			}
			string formatted = (seed % (ulong)esmecx.sdlaow(1329)).ToString(esmecw.sdlaot(196314));
			if (formatted.Concat(esmecw.sdlaot(196307)).ToArray().Count() < esmecx.sdlaow(4))
			{
				// An early return here hands the esmecx.sdlaow(0) != 0 result back through every
				// caller to esmdws.hfytlz.
				return esmecx.sdlaow(0) != 0;
			}
		}
		return esmdxm.rdumrd(seed, licenseKey, context);
	}
}
