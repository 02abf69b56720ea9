/*
 * Reduces the seed modulo a looked-up value, may XOR it, and forwards seed, licenseKey and product
 * to yoxnzu.prnydg unless it returns early.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxnzt
	{
		internal static void yvqnck(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(793);
			if (seed < (ulong)yoxokp.ivmygz(794))
			{
				// Because the seed was just reduced, this remainder test works on a value smaller
				// than the modulus above.
				if (seed % (ulong)yoxokp.ivmygz(105) < (ulong)yoxokp.ivmygz(5))
				{
					seed ^= (ulong)yoxokp.ivmygz(795);
				}
				int num = (seed % (ulong)yoxokp.ivmygz(796)).ToString(yoxoko.ivmygw(162795)).GetHashCode();
				if (((IEnumerable<char>)(num.ToString() + yoxoko.ivmygw(162799)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return;
				}
			}
			yoxnzu.prnydg(seed, licenseKey, product);
		}
	}
}
