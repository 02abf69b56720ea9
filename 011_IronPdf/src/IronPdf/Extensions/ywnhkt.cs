/*
 * Seventh link in the seed chain. The seed is reduced by a modulus and XORed under a nested
 * remainder test, and an early exit is possible before the call to ywnhku.gpevqc.
 */
using System;
using System.Linq;
namespace IronPdf.Extensions
{
internal static class ywnhkt  {
	internal static bool jammhi(ulong seed, string key)
	{
		seed %= (ulong)ywnjqh.llstbb(3728);
		if ((decimal)seed < ywnjqh.llstbb(120))
		{
			if (seed % (ulong)ywnjqh.llstbb(124) < (ulong)ywnjqh.llstbb(34))
			{
				seed ^= (ulong)ywnjqh.llstbb(3729);
			}
			// The key is never examined in this link; only the seed decides whether control
			// returns here or moves on.
			ulong check = seed % (ulong)ywnjqh.llstbb(3730);
			if (string.Concat(check.ToString(ywnjqk.llstbl("扑橉昛氛欁栢殘氙橌橘橉掃", 63509)), ywnjqk.llstbl("", 57470)).ToArray()
				.Count() < ywnjqh.llstbb(7))
			{
				return ywnjqh.llstbb(0) != 0;
			}
		}
		return ywnhku.gpevqc(seed, key);
	}
}
}
