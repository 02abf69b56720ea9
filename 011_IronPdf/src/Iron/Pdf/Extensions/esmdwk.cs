/*
 * Same step as esmdwj with its own lookup indices: reduce the seed, maybe XOR it, maybe return,
 * then forward to esmdwl.rujodw.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdwk
{
	internal static void hlsuwh(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1246);
		if (seed < (ulong)esmecx.sdlaow(1247))
		{
			if (seed % (ulong)esmecx.sdlaow(725) < (ulong)esmecx.sdlaow(9))
			{
				seed ^= (ulong)esmecx.sdlaow(1248);
			}
			int hash = (seed % (ulong)esmecx.sdlaow(1249)).ToString(esmecw.sdlaot(195573)).GetHashCode();
			if ((hash.ToString() + esmecw.sdlaot(195554)).ToArray().Count() < esmecx.sdlaow(4))
			{
				// Returning here skips every later link, including the esmdxr.sqmulk call made
				// from esmdwr.
				return;
			}
		}
		esmdwl.rujodw(seed, licenseKey, context);
	}
}
