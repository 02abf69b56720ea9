/*
 * Continues the chain from esmdwn to esmdwp, applying its own modulus, threshold and XOR value to
 * the seed before forwarding.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdwo
{
	internal static void kxbqpd(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1262);
		if (seed < (ulong)esmecx.sdlaow(1263))
		{
			if (seed % (ulong)esmecx.sdlaow(165) < (ulong)esmecx.sdlaow(7))
			{
				seed ^= (ulong)esmecx.sdlaow(1264);
			}
			// The seed is reduced again before formatting, so only this remainder affects the
			// hash. The seed passed on is not changed by this reduction.
			int hash = (seed % (ulong)esmecx.sdlaow(733)).ToString(esmecw.sdlaot(195332)).GetHashCode();
			if ((hash.ToString() + esmecw.sdlaot(195448)).ToArray().Count() < esmecx.sdlaow(4))
			{
				return;
			}
		}
		esmdwp.sqpegl(seed, licenseKey, context);
	}
}
