/*
 * Bool chain step ahead of esmdxh, with the shared pattern of modulo reduction, conditional XOR
 * and a length-based early return.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdxg
{
	internal static bool liqfky(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1312);
		if ((decimal)seed < new decimal(esmecx.sdlaow(104)))
		{
			if (seed % (ulong)esmecx.sdlaow(166) < (ulong)esmecx.sdlaow(84))
			{
				seed ^= (ulong)esmecx.sdlaow(1313);
			}
			// The reduced remainder is formatted here. A short result, counted together with the
			// suffix, makes this link return early.
			string formatted = (seed % (ulong)esmecx.sdlaow(1314)).ToString(esmecw.sdlaot(195874));
			if (formatted.Concat(esmecw.sdlaot(195863)).ToArray().Count() < esmecx.sdlaow(4))
			{
				return esmecx.sdlaow(0) != 0;
			}
		}
		return esmdxh.ywpuas(seed, licenseKey, context);
	}
}
