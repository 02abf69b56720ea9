/*
 * Link between esmdww and esmdwy in the bool chain, using the shared modulus, threshold, XOR and
 * length-test steps with its own lookups.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdwx
{
	internal static bool cffmci(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1285);
		if ((decimal)seed < new decimal(esmecx.sdlaow(124)))
		{
			if (seed % (ulong)esmecx.sdlaow(62) < (ulong)esmecx.sdlaow(185))
			{
				// The formatted value below is taken from this possibly XORed seed, and the same
				// seed is carried forward.
				seed ^= (ulong)esmecx.sdlaow(1286);
			}
			string formatted = (seed % (ulong)esmecx.sdlaow(1287)).ToString(esmecw.sdlaot(195789));
			if (formatted.Concat(esmecw.sdlaot(195779)).ToArray().Count() < esmecx.sdlaow(4))
			{
				return esmecx.sdlaow(0) != 0;
			}
		}
		return esmdwy.eroued(seed, licenseKey, context);
	}
}
