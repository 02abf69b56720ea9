/*
 * Fifth link in the seed chain. It reduces and may XOR the seed, may return early depending on the
 * text length of check, and otherwise continues to ywnhks.edfwfi.
 */
using System;
using System.Linq;
namespace IronPdf.Extensions
{
internal static class ywnhkr  {
	internal static bool tyfjce(ulong seed, string key)
	{
		seed %= (ulong)ywnjqh.llstbb(3722);
		// Seeds that are at or above this bound skip the XOR and the early exit and go straight to
		// the next link.
		if ((decimal)seed < ywnjqh.llstbb(157))
		{
			if (seed % (ulong)ywnjqh.llstbb(236) < (ulong)ywnjqh.llstbb(343))
			{
				seed ^= (ulong)ywnjqh.llstbb(3723);
			}
			ulong check = seed % (ulong)ywnjqh.llstbb(3724);
			if (string.Concat(check.ToString(ywnjqk.llstbl("扑考樽氛欿横昗絥昲東櫟橉橉", 58846)), ywnjqk.llstbl("", 63199)).ToArray()
				.Count() < ywnjqh.llstbb(7))
			{
				return ywnjqh.llstbb(0) != 0;
			}
		}
		return ywnhks.edfwfi(seed, key);
	}
}
}
