/*
 * Reduces and may XOR the incoming seed, as the earlier steps do, and then forwards everything to
 * yoxnzw.jqloeo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxnzv
	{
		internal static void bamemc(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(802);
			// The length check and the XOR run only when the reduced seed is below this second
			// table value.
			if (seed < (ulong)yoxokp.ivmygz(803))
			{
				if (seed % (ulong)yoxokp.ivmygz(804) < (ulong)yoxokp.ivmygz(58))
				{
					seed ^= (ulong)yoxokp.ivmygz(805);
				}
				int num = (seed % (ulong)yoxokp.ivmygz(806)).ToString(yoxoko.ivmygw(162779)).GetHashCode();
				if (((IEnumerable<char>)(num.ToString() + yoxoko.ivmygw(162741)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return;
				}
			}
			yoxnzw.jqloeo(seed, licenseKey, product);
		}
	}
}
