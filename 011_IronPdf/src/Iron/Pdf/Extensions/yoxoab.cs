/*
 * Reduces the seed, may XOR it, and passes it with licenseKey and product to yoxoac.bcofbx on the
 * usual path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxoab
	{
		internal static void wnbjio(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(827);
			if (seed < (ulong)yoxokp.ivmygz(828))
			{
				// Both conditions must hold for the XOR: the seed is under the bound, and its
				// remainder is under this threshold.
				if (seed % (ulong)yoxokp.ivmygz(147) < (ulong)yoxokp.ivmygz(47))
				{
					seed ^= (ulong)yoxokp.ivmygz(829);
				}
				int num = (seed % (ulong)yoxokp.ivmygz(830)).ToString(yoxoko.ivmygw(162583)).GetHashCode();
				if (((IEnumerable<char>)(num.ToString() + yoxoko.ivmygw(163050)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return;
				}
			}
			yoxoac.bcofbx(seed, licenseKey, product);
		}
	}
}
