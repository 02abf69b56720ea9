/*
 * Bool chain link from esmdwt to esmdwv: reduce the seed modulo a lookup, compare it as a decimal
 * to a threshold, optionally XOR, then return early or forward.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdwu
{
	internal static bool maipji(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1276);
		// Converting to decimal holds the full ulong range, so large seeds compare exactly against
		// the threshold.
		if ((decimal)seed < new decimal(esmecx.sdlaow(133)))
		{
			if (seed % (ulong)esmecx.sdlaow(169) < (ulong)esmecx.sdlaow(298))
			{
				seed ^= (ulong)esmecx.sdlaow(1277);
			}
			string formatted = (seed % (ulong)esmecx.sdlaow(1278)).ToString(esmecw.sdlaot(195733));
			if (formatted.Concat(esmecw.sdlaot(195723)).ToArray().Count() < esmecx.sdlaow(4))
			{
				return esmecx.sdlaow(0) != 0;
			}
		}
		return esmdwv.mabptn(seed, licenseKey, context);
	}
}
