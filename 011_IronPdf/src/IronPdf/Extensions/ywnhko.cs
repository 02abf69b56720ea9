/*
 * Second link in the seed chain. It reduces the seed modulo a table value and XORs it under a
 * nested remainder test, then stops or forwards the seed and key to ywnhkp.msjgfc.
 */
using System;
using System.Linq;
namespace IronPdf.Extensions
{
internal static class ywnhko  {
	internal static bool uskeri(ulong seed, string key)
	{
		seed %= (ulong)ywnjqh.llstbb(3713);
		if ((decimal)seed < ywnjqh.llstbb(69))
		{
			if (seed % (ulong)ywnjqh.llstbb(3044) < (ulong)ywnjqh.llstbb(159))
			{
				seed ^= (ulong)ywnjqh.llstbb(3714);
			}
			// The next link receives the reduced seed, not the original, so the order of the links
			// changes every result further on.
			ulong check = seed % (ulong)ywnjqh.llstbb(3715);
			if (string.Concat(check.ToString(ywnjqk.llstbl("扑欲栓氛栢氙笛植昫栈橘栄昗", 60617)), ywnjqk.llstbl("", 62061)).ToArray()
				.Count() < ywnjqh.llstbb(7))
			{
				return ywnjqh.llstbb(0) != 0;
			}
		}
		return ywnhkp.msjgfc(seed, key);
	}
}
}
