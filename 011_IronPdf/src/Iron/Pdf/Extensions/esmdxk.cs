/*
 * Same reduce, XOR and length-test pattern as the earlier links, after which the result of
 * esmdxl.bedfbu is returned.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdxk
{
	internal static bool omejwe(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1324);
		if ((decimal)seed < new decimal(esmecx.sdlaow(160)))
		{
			if (seed % (ulong)esmecx.sdlaow(106) < (ulong)esmecx.sdlaow(228))
			{
				seed ^= (ulong)esmecx.sdlaow(1325);
			}
			string formatted = (seed % (ulong)esmecx.sdlaow(1326)).ToString(esmecw.sdlaot(196227));
			// Count enumerates the characters of both strings, so an empty formatted value still
			// counts the length of the suffix.
			if (formatted.Concat(esmecw.sdlaot(196342)).ToArray().Count() < esmecx.sdlaow(4))
			{
				return esmecx.sdlaow(0) != 0;
			}
		}
		return esmdxl.bedfbu(seed, licenseKey, context);
	}
}
