/*
 * One link in a chain of seed checks. It reduces the seed by a modulus and may XOR it, then either
 * returns early or passes the reduced seed and the unread key to ywnhko.uskeri.
 */
using System;
using System.Linq;
namespace IronPdf.Extensions
{
internal static class ywnhkn  {
	internal static bool vriwek(ulong seed, string key)
	{
		seed %= (ulong)ywnjqh.llstbb(3710);
		if ((decimal)seed < ywnjqh.llstbb(119))
		{
			if (seed % (ulong)ywnjqh.llstbb(71) < (ulong)ywnjqh.llstbb(124))
			{
				seed ^= (ulong)ywnjqh.llstbb(3711);
			}
			ulong check = seed % (ulong)ywnjqh.llstbb(3712);
			// Whether the chain stops here depends only on how many characters the formatted check
			// produces.
			if (string.Concat(check.ToString(ywnjqk.llstbl("扑殟氜氇栢", 60668)), ywnjqk.llstbl("", 61351)).ToArray()
				.Count() < ywnjqh.llstbb(7))
			{
				return ywnjqh.llstbb(0) != 0;
			}
		}
		return ywnhko.uskeri(seed, key);
	}
}
}
