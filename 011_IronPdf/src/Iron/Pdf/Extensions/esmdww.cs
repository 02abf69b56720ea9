/*
 * Reduces and possibly XORs the seed. It then returns either the fixed early result or the result
 * of esmdwx.cffmci.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdww
{
	internal static bool oujaoj(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1282);
		if ((decimal)seed < new decimal(esmecx.sdlaow(20)))
		{
			if (seed % (ulong)esmecx.sdlaow(375) < (ulong)esmecx.sdlaow(50))
			{
				seed ^= (ulong)esmecx.sdlaow(1283);
			}
			// Formatting uses a looked-up format string. The length of the text plus the suffix
			// decides whether this link returns early.
			string formatted = (seed % (ulong)esmecx.sdlaow(1284)).ToString(esmecw.sdlaot(195811));
			if (formatted.Concat(esmecw.sdlaot(195815)).ToArray().Count() < esmecx.sdlaow(4))
			{
				return esmecx.sdlaow(0) != 0;
			}
		}
		return esmdwx.cffmci(seed, licenseKey, context);
	}
}
