/*
 * Bool chain link that narrows the seed, optionally XORs it and checks a formatted length before
 * calling esmdxc.pfwwpv.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdxb
{
	internal static bool qgudyo(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1297);
		if ((decimal)seed < new decimal(esmecx.sdlaow(108)))
		{
			if (seed % (ulong)esmecx.sdlaow(271) < (ulong)esmecx.sdlaow(65))
			{
				seed ^= (ulong)esmecx.sdlaow(1298);
			}
			// Only the remainder after this second modulus is formatted. The seed itself is not
			// changed by that reduction.
			string formatted = (seed % (ulong)esmecx.sdlaow(1299)).ToString(esmecw.sdlaot(195687));
			if (formatted.Concat(esmecw.sdlaot(195676)).ToArray().Count() < esmecx.sdlaow(4))
			{
				return esmecx.sdlaow(0) != 0;
			}
		}
		return esmdxc.pfwwpv(seed, licenseKey, context);
	}
}
