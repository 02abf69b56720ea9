/*
 * Narrows the seed, may XOR it and may return early. Otherwise it forwards seed, key and context
 * to esmdxg.liqfky and returns that result.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdxf
{
	internal static bool algwwm(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1309);
		if ((decimal)seed < new decimal(esmecx.sdlaow(153)))
		{
			if (seed % (ulong)esmecx.sdlaow(103) < (ulong)esmecx.sdlaow(187))
			{
				seed ^= (ulong)esmecx.sdlaow(1310);
			}
			// The format string and the suffix both come from esmecw.sdlaot. Only the length of
			// the combined text matters for the test.
			string formatted = (seed % (ulong)esmecx.sdlaow(1311)).ToString(esmecw.sdlaot(196032));
			if (formatted.Concat(esmecw.sdlaot(196036)).ToArray().Count() < esmecx.sdlaow(4))
			{
				return esmecx.sdlaow(0) != 0;
			}
		}
		return esmdxg.liqfky(seed, licenseKey, context);
	}
}
