/*
 * Third link in the seed chain. It follows the same pattern as the earlier links with its own
 * moduli, formats check to decide on an early return, and otherwise calls ywnhkq.ihhtet.
 */
using System;
using System.Linq;
namespace IronPdf.Extensions
{
internal static class ywnhkp  {
	internal static bool msjgfc(ulong seed, string key)
	{
		seed %= (ulong)ywnjqh.llstbb(3716);
		if ((decimal)seed < ywnjqh.llstbb(156))
		{
			if (seed % (ulong)ywnjqh.llstbb(2648) < (ulong)ywnjqh.llstbb(41))
			{
				seed ^= (ulong)ywnjqh.llstbb(3717);
			}
			// check is derived from the seed after the optional XOR, so that branch affects both
			// the length test and the seed passed onward.
			ulong check = seed % (ulong)ywnjqh.llstbb(3718);
			if (string.Concat(check.ToString(ywnjqk.llstbl("扑櫟殜氍栢櫜烼昕栒橉殛暺", 60733)), ywnjqk.llstbl("", 58589)).ToArray()
				.Count() < ywnjqh.llstbb(7))
			{
				return ywnjqh.llstbb(0) != 0;
			}
		}
		return ywnhkq.ihhtet(seed, key);
	}
}
}
