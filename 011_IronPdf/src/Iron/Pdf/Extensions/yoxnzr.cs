/*
 * Reduces the seed by a yoxokp modulus, may XOR it, and on the usual path hands seed, licenseKey
 * and product to yoxnzs.scihsl.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxnzr
	{
		internal static void fsklsx(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(784);
			if (seed < (ulong)yoxokp.ivmygz(785))
			{
				// The XOR result is what gets passed on, so later moduli act on the changed value.
				if (seed % (ulong)yoxokp.ivmygz(786) < (ulong)yoxokp.ivmygz(2))
				{
					seed ^= (ulong)yoxokp.ivmygz(787);
				}
				int num = (seed % (ulong)yoxokp.ivmygz(788)).ToString(yoxoko.ivmygw(162367)).GetHashCode();
				if (((IEnumerable<char>)(num.ToString() + yoxoko.ivmygw(162307)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return;
				}
			}
			yoxnzs.scihsl(seed, licenseKey, product);
		}
	}
}
