/*
 * Reduces the seed by a lookup, may XOR it and may return a fixed boolean. Otherwise it returns
 * what esmdxe.tpobrh gives.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdxd
{
	internal static bool spbqsu(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1303);
		if ((decimal)seed < new decimal(esmecx.sdlaow(14)))
		{
			// Both operands are looked up on each call. The XOR applies only when the remainder
			// falls below the second value.
			if (seed % (ulong)esmecx.sdlaow(157) < (ulong)esmecx.sdlaow(203))
			{
				seed ^= (ulong)esmecx.sdlaow(1304);
			}
			string formatted = (seed % (ulong)esmecx.sdlaow(1305)).ToString(esmecw.sdlaot(195997));
			if (formatted.Concat(esmecw.sdlaot(195968)).ToArray().Count() < esmecx.sdlaow(4))
			{
				return esmecx.sdlaow(0) != 0;
			}
		}
		return esmdxe.tpobrh(seed, licenseKey, context);
	}
}
