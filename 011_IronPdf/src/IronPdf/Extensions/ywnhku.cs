/*
 * Eighth link in the seed chain. It repeats the modulus, conditional XOR and formatted-length test
 * with its own constants, and otherwise forwards to ywnhkv.rwkuxw.
 */
using System;
using System.Linq;
namespace IronPdf.Extensions
{
internal static class ywnhku  {
	internal static bool gpevqc(ulong seed, string key)
	{
		seed %= (ulong)ywnjqh.llstbb(3731);
		if ((decimal)seed < ywnjqh.llstbb(203))
		{
			if (seed % (ulong)ywnjqh.llstbb(206) < (ulong)ywnjqh.llstbb(140))
			{
				seed ^= (ulong)ywnjqh.llstbb(3732);
			}
			// Since the seed is reduced at the start, check never exceeds this link's modulus,
			// which limits how long its formatted text can be.
			ulong check = seed % (ulong)ywnjqh.llstbb(3733);
			if (string.Concat(check.ToString(ywnjqk.llstbl("扑殍昫氍栢橢殍橎毄昗栈栄昫烎亻", 59180)), ywnjqk.llstbl("", 57734)).ToArray()
				.Count() < ywnjqh.llstbb(7))
			{
				return ywnjqh.llstbb(0) != 0;
			}
		}
		return ywnhkv.rwkuxw(seed, key);
	}
}
}
