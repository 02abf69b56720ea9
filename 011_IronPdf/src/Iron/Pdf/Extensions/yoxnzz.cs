/*
 * One link that reduces the seed modulo a yoxokp value, may XOR it, and forwards it with the
 * arguments to yoxoaa.lsajkl.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxnzz
	{
		internal static void rkhneh(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(817);
			// A seed at or above this bound goes straight to the next step with no XOR.
			if (seed < (ulong)yoxokp.ivmygz(818))
			{
				if (seed % (ulong)yoxokp.ivmygz(819) < (ulong)yoxokp.ivmygz(58))
				{
					seed ^= (ulong)yoxokp.ivmygz(820);
				}
				int num = (seed % (ulong)yoxokp.ivmygz(821)).ToString(yoxoko.ivmygw(162596)).GetHashCode();
				if (((IEnumerable<char>)(num.ToString() + yoxoko.ivmygw(162605)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return;
				}
			}
			yoxoaa.lsajkl(seed, licenseKey, product);
		}
	}
}
