/*
 * Bool chain step: the seed is reduced modulo a looked-up value, conditionally XORed,
 * length-tested and then passed to esmdwz.ljfpkq.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdwy
{
	internal static bool eroued(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1288);
		// Seeds at or above the threshold skip both the XOR and the length test and go straight to
		// the next link.
		if ((decimal)seed < new decimal(esmecx.sdlaow(145)))
		{
			if (seed % (ulong)esmecx.sdlaow(199) < (ulong)esmecx.sdlaow(9))
			{
				seed ^= (ulong)esmecx.sdlaow(1289);
			}
			string formatted = (seed % (ulong)esmecx.sdlaow(1290)).ToString(esmecw.sdlaot(195633));
			if (formatted.Concat(esmecw.sdlaot(195639)).ToArray().Count() < esmecx.sdlaow(4))
			{
				return esmecx.sdlaow(0) != 0;
			}
		}
		return esmdwz.ljfpkq(seed, licenseKey, context);
	}
}
