/*
 * Bool chain link ahead of esmdxa. It uses the same modulo, XOR and formatted-length test, with
 * its own indices into esmecx.sdlaow and esmecw.sdlaot.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdwz
{
	internal static bool ljfpkq(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1291);
		if ((decimal)seed < new decimal(esmecx.sdlaow(161)))
		{
			if (seed % (ulong)esmecx.sdlaow(72) < (ulong)esmecx.sdlaow(181))
			{
				seed ^= (ulong)esmecx.sdlaow(1292);
			}
			string formatted = (seed % (ulong)esmecx.sdlaow(1293)).ToString(esmecw.sdlaot(195610));
			if (formatted.Concat(esmecw.sdlaot(195608)).ToArray().Count() < esmecx.sdlaow(4))
			{
				// An early return here ends the chain, so no later link runs.
				return esmecx.sdlaow(0) != 0;
			}
		}
		return esmdxa.xeapoo(seed, licenseKey, context);
	}
}
