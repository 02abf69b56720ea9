/*
 * Same reduce, XOR and length-check pattern as the earlier links, after which the seed, key and
 * context go to esmdwr.lsbwgs.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdwq
{
	internal static void bbeohc(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1268);
		if (seed < (ulong)esmecx.sdlaow(1269))
		{
			if (seed % (ulong)esmecx.sdlaow(982) < (ulong)esmecx.sdlaow(32))
			{
				seed ^= (ulong)esmecx.sdlaow(1270);
			}
			int hash = (seed % (ulong)esmecx.sdlaow(1271)).ToString(esmecw.sdlaot(195414)).GetHashCode();
			if ((hash.ToString() + esmecw.sdlaot(195772)).ToArray().Count() < esmecx.sdlaow(4))
			{
				return;
			}
		}
		// This call is reached when the seed was at or above the threshold, or when the length
		// test did not return.
		esmdwr.lsbwgs(seed, licenseKey, context);
	}
}
