/*
 * Same pattern as the preceding links with its own lookup indices. The result is either the early
 * boolean or whatever esmdww.oujaoj returns.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdwv
{
	internal static bool mabptn(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1279);
		if ((decimal)seed < new decimal(esmecx.sdlaow(110)))
		{
			if (seed % (ulong)esmecx.sdlaow(221) < (ulong)esmecx.sdlaow(206))
			{
				seed ^= (ulong)esmecx.sdlaow(1280);
			}
			string formatted = (seed % (ulong)esmecx.sdlaow(1281)).ToString(esmecw.sdlaot(195838));
			if (formatted.Concat(esmecw.sdlaot(195836)).ToArray().Count() < esmecx.sdlaow(4))
			{
				return esmecx.sdlaow(0) != 0;
			}
		}
		// The boolean from the rest of the chain passes back unchanged to esmdwu and on to the
		// entry point.
		return esmdww.oujaoj(seed, licenseKey, context);
	}
}
