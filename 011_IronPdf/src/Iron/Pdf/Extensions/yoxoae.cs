/*
 * Reduces and may XOR the seed, then forwards the seed, licenseKey and product to yoxoaf.mnkxrr
 * unless the length test returns first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxoae
	{
		internal static void jftdfu(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(839);
			if (seed < (ulong)yoxokp.ivmygz(840))
			{
				if (seed % (ulong)yoxokp.ivmygz(303) < (ulong)yoxokp.ivmygz(5))
				{
					seed ^= (ulong)yoxokp.ivmygz(841);
				}
				// The remainder is formatted with a yoxoko string before it is hashed, so the text
				// length depends on that format.
				int num = (seed % (ulong)yoxokp.ivmygz(442)).ToString(yoxoko.ivmygw(162999)).GetHashCode();
				if (((IEnumerable<char>)(num.ToString() + yoxoko.ivmygw(163003)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return;
				}
			}
			yoxoaf.mnkxrr(seed, licenseKey, product);
		}
	}
}
