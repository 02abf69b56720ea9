/*
 * Continues the bool chain from esmdwz to esmdxb. It reduces the seed, may XOR it, and either
 * returns early or forwards it with the key and context.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdxa
{
	internal static bool xeapoo(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1294);
		if ((decimal)seed < new decimal(esmecx.sdlaow(17)))
		{
			if (seed % (ulong)esmecx.sdlaow(120) < (ulong)esmecx.sdlaow(315))
			{
				// The modulus runs first, so the XOR applies to the remainder and not to the seed
				// the caller passed in.
				seed ^= (ulong)esmecx.sdlaow(1295);
			}
			string formatted = (seed % (ulong)esmecx.sdlaow(1296)).ToString(esmecw.sdlaot(195599));
			if (formatted.Concat(esmecw.sdlaot(195698)).ToArray().Count() < esmecx.sdlaow(4))
			{
				return esmecx.sdlaow(0) != 0;
			}
		}
		return esmdxb.qgudyo(seed, licenseKey, context);
	}
}
