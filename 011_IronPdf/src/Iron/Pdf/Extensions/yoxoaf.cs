/*
 * A chain link with its own table values for modulo, XOR and the length test. It continues at
 * yoxoag.jbhruf.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxoaf
	{
		internal static void mnkxrr(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(842);
			// When the reduced seed is not below this value, the whole block is skipped and the
			// seed passes on unchanged.
			if (seed < (ulong)yoxokp.ivmygz(843))
			{
				if (seed % (ulong)yoxokp.ivmygz(844) < (ulong)yoxokp.ivmygz(56))
				{
					seed ^= (ulong)yoxokp.ivmygz(845);
				}
				int num = (seed % (ulong)yoxokp.ivmygz(616)).ToString(yoxoko.ivmygw(162954)).GetHashCode();
				if (((IEnumerable<char>)(num.ToString() + yoxoko.ivmygw(162973)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return;
				}
			}
			yoxoag.jbhruf(seed, licenseKey, product);
		}
	}
}
