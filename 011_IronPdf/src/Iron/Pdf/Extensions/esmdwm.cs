/*
 * Reduces the seed, conditionally XORs it and checks the length of a formatted hash before
 * forwarding to esmdwn.mlkrhw. An early return ends the chain.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdwm
{
	internal static void lrqxdy(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1254);
		if (seed < (ulong)esmecx.sdlaow(1255))
		{
			if (seed % (ulong)esmecx.sdlaow(1256) < (ulong)esmecx.sdlaow(54))
			{
				seed ^= (ulong)esmecx.sdlaow(1257);
			}
			int hash = (seed % (ulong)esmecx.sdlaow(1018)).ToString(esmecw.sdlaot(195384)).GetHashCode();
			if ((hash.ToString() + esmecw.sdlaot(195375)).ToArray().Count() < esmecx.sdlaow(4))
			{
				return;
			}
		}
		// The seed passed on is the reduced, possibly XORed value, so each later step works on
		// this result and not on the caller's seed.
		esmdwn.mlkrhw(seed, licenseKey, context);
	}
}
