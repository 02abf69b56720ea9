/*
 * Applies the chain's modulo, XOR and length check, then passes the seed and arguments to
 * yoxoaj.dsfqvm.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxoai
	{
		internal static void lxyodz(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(854);
			if (seed < (ulong)yoxokp.ivmygz(855))
			{
				// The XOR uses the value at index 856. Changing that index changes every seed that
				// later steps receive.
				if (seed % (ulong)yoxokp.ivmygz(479) < (ulong)yoxokp.ivmygz(46))
				{
					seed ^= (ulong)yoxokp.ivmygz(856);
				}
				int num = (seed % (ulong)yoxokp.ivmygz(857)).ToString(yoxoko.ivmygw(162858)).GetHashCode();
				if (((IEnumerable<char>)(num.ToString() + yoxoko.ivmygw(162862)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return;
				}
			}
			yoxoaj.dsfqvm(seed, licenseKey, product);
		}
	}
}
