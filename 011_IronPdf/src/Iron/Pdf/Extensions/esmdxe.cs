/*
 * Bool chain link between esmdxd and esmdxf, applying its own modulus, threshold, XOR constant and
 * length test to the seed.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdxe
{
	internal static bool tpobrh(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1306);
		if ((decimal)seed < new decimal(esmecx.sdlaow(166)))
		{
			if (seed % (ulong)esmecx.sdlaow(390) < (ulong)esmecx.sdlaow(127))
			{
				seed ^= (ulong)esmecx.sdlaow(1307);
			}
			string formatted = (seed % (ulong)esmecx.sdlaow(1308)).ToString(esmecw.sdlaot(196084));
			// If the combined character count reaches the bound, execution falls through to the
			// forward call below.
			if (formatted.Concat(esmecw.sdlaot(196077)).ToArray().Count() < esmecx.sdlaow(4))
			{
				return esmecx.sdlaow(0) != 0;
			}
		}
		return esmdxf.algwwm(seed, licenseKey, context);
	}
}
