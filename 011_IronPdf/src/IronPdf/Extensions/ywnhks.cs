/*
 * Sixth link in the seed chain. It uses the same reduce, mix and test steps with its own
 * constants, then passes the seed and the untouched key to ywnhkt.jammhi.
 */
using System;
using System.Linq;
namespace IronPdf.Extensions
{
internal static class ywnhks  {
	internal static bool edfwfi(ulong seed, string key)
	{
		seed %= (ulong)ywnjqh.llstbb(3725);
		if ((decimal)seed < ywnjqh.llstbb(78))
		{
			if (seed % (ulong)ywnjqh.llstbb(353) < (ulong)ywnjqh.llstbb(287))
			{
				seed ^= (ulong)ywnjqh.llstbb(3726);
			}
			// The formatted text of check is concatenated and counted as characters, and a count
			// below the threshold ends the whole chain.
			ulong check = seed % (ulong)ywnjqh.llstbb(3727);
			if (string.Concat(check.ToString(ywnjqk.llstbl("扑橇昕氛欅栢殞櫪横晍樻栄氼東", 62814)), ywnjqk.llstbl("", 58866)).ToArray()
				.Count() < ywnjqh.llstbb(7))
			{
				return ywnjqh.llstbb(0) != 0;
			}
		}
		return ywnhkt.jammhi(seed, key);
	}
}
}
