/*
 * Applies its own modulus, XOR and length test to the seed, then continues at yoxoab.wnbjio with
 * licenseKey and product.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxoaa
	{
		internal static void lsajkl(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(822);
			if (seed < (ulong)yoxokp.ivmygz(823))
			{
				if (seed % (ulong)yoxokp.ivmygz(824) < (ulong)yoxokp.ivmygz(5))
				{
					seed ^= (ulong)yoxokp.ivmygz(825);
				}
				// Only the character count of this hash text affects control flow. The numeric
				// value does not.
				int num = (seed % (ulong)yoxokp.ivmygz(826)).ToString(yoxoko.ivmygw(162566)).GetHashCode();
				if (((IEnumerable<char>)(num.ToString() + yoxoko.ivmygw(162570)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return;
				}
			}
			yoxoab.wnbjio(seed, licenseKey, product);
		}
	}
}
