/*
 * Chain step that narrows the seed with a modulus and a threshold, may XOR it, may return early,
 * and otherwise calls esmdwq.bbeohc.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdwp
{
	internal static void sqpegl(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1265);
		if (seed < (ulong)esmecx.sdlaow(1266))
		{
			if (seed % (ulong)esmecx.sdlaow(134) < (ulong)esmecx.sdlaow(32))
			{
				seed ^= (ulong)esmecx.sdlaow(1267);
			}
			// The hash is taken of the formatted remainder string. Only the length of its decimal
			// text matters in the test below.
			int hash = (seed % (ulong)esmecx.sdlaow(520)).ToString(esmecw.sdlaot(195434)).GetHashCode();
			if ((hash.ToString() + esmecw.sdlaot(195417)).ToArray().Count() < esmecx.sdlaow(4))
			{
				return;
			}
		}
		esmdwq.bbeohc(seed, licenseKey, context);
	}
}
