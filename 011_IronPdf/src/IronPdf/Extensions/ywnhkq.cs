/*
 * Fourth link in the seed chain. It applies a modulus, a conditional XOR and a length test on the
 * formatted check, and if no early return happens it hands off to ywnhkr.tyfjce.
 */
using System;
using System.Linq;
namespace IronPdf.Extensions
{
internal static class ywnhkq  {
	internal static bool ihhtet(ulong seed, string key)
	{
		seed %= (ulong)ywnjqh.llstbb(3719);
		// The XOR and length test run only when the reduced seed is below the threshold; otherwise
		// the seed is forwarded after just the modulus.
		if ((decimal)seed < ywnjqh.llstbb(37))
		{
			if (seed % (ulong)ywnjqh.llstbb(2656) < (ulong)ywnjqh.llstbb(154))
			{
				seed ^= (ulong)ywnjqh.llstbb(3720);
			}
			ulong check = seed % (ulong)ywnjqh.llstbb(3721);
			if (string.Concat(check.ToString(ywnjqk.llstbl("扑玥殞氍栢橇昷殑栒橉綜歷", 60989)), ywnjqk.llstbl("", 61753)).ToArray()
				.Count() < ywnjqh.llstbb(7))
			{
				return ywnjqh.llstbb(0) != 0;
			}
		}
		return ywnhkr.tyfjce(seed, key);
	}
}
}
