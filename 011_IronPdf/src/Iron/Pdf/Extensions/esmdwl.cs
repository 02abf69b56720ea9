/*
 * Chain step between esmdwk and esmdwm. The seed is reduced modulo a looked-up value and, unless
 * the length test returns, passed on.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdwl
{
	internal static void rujodw(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1250);
		if (seed < (ulong)esmecx.sdlaow(1251))
		{
			if (seed % (ulong)esmecx.sdlaow(52) < (ulong)esmecx.sdlaow(54))
			{
				// The XOR happens only when the reduced seed is under both the outer threshold and
				// this inner remainder bound.
				seed ^= (ulong)esmecx.sdlaow(1252);
			}
			int hash = (seed % (ulong)esmecx.sdlaow(1253)).ToString(esmecw.sdlaot(195530)).GetHashCode();
			if ((hash.ToString() + esmecw.sdlaot(195534)).ToArray().Count() < esmecx.sdlaow(4))
			{
				return;
			}
		}
		esmdwm.lrqxdy(seed, licenseKey, context);
	}
}
