/*
 * Bool chain link between esmdxi and esmdxk, using its own lookup indices for the modulus,
 * threshold, XOR and formatted-length test.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdxj
{
	internal static bool dgcndh(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1321);
		if ((decimal)seed < new decimal(esmecx.sdlaow(114)))
		{
			if (seed % (ulong)esmecx.sdlaow(229) < (ulong)esmecx.sdlaow(293))
			{
				seed ^= (ulong)esmecx.sdlaow(1322);
			}
			string formatted = (seed % (ulong)esmecx.sdlaow(1323)).ToString(esmecw.sdlaot(196257));
			if (formatted.Concat(esmecw.sdlaot(196261)).ToArray().Count() < esmecx.sdlaow(4))
			{
				return esmecx.sdlaow(0) != 0;
			}
		}
		// Whatever is returned from further down the chain passes back through this link
		// unchanged.
		return esmdxk.omejwe(seed, licenseKey, context);
	}
}
