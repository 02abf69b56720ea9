/*
 * First link of the bool chain. The seed is reduced and maybe XORed, then a formatted-length test
 * either returns a looked-up boolean or forwards to esmdwu.maipji.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdwt
{
	internal static bool mwnbgt(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1273);
		if ((decimal)seed < new decimal(esmecx.sdlaow(25)))
		{
			if (seed % (ulong)esmecx.sdlaow(108) < (ulong)esmecx.sdlaow(189))
			{
				seed ^= (ulong)esmecx.sdlaow(1274);
			}
			string formatted = (seed % (ulong)esmecx.sdlaow(1275)).ToString(esmecw.sdlaot(195744));
			// Concat joins the formatted text and the suffix as characters, so Count is their
			// combined length.
			if (formatted.Concat(esmecw.sdlaot(195750)).ToArray().Count() < esmecx.sdlaow(4))
			{
				// Returns true only when esmecx.sdlaow(0) is non-zero. Every early return in this
				// chain uses the same expression.
				return esmecx.sdlaow(0) != 0;
			}
		}
		return esmdwu.maipji(seed, licenseKey, context);
	}
}
