/*
 * Chain link from esmdxg to esmdxi. The seed is reduced, maybe XORed and length-tested, then
 * either ends the chain or moves on.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdxh
{
	internal static bool ywpuas(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1315);
		// Seeds at or above this threshold bypass the whole block and are forwarded as reduced.
		if ((decimal)seed < new decimal(esmecx.sdlaow(8)))
		{
			if (seed % (ulong)esmecx.sdlaow(131) < (ulong)esmecx.sdlaow(179))
			{
				seed ^= (ulong)esmecx.sdlaow(1316);
			}
			string formatted = (seed % (ulong)esmecx.sdlaow(1317)).ToString(esmecw.sdlaot(195965));
			if (formatted.Concat(esmecw.sdlaot(195936)).ToArray().Count() < esmecx.sdlaow(4))
			{
				return esmecx.sdlaow(0) != 0;
			}
		}
		return esmdxi.inagmq(seed, licenseKey, context);
	}
}
