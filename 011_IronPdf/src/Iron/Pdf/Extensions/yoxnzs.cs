/*
 * Repeats the modulo, XOR and text-length steps with its own table values, then continues the
 * chain at yoxnzt.yvqnck.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxnzs
	{
		internal static void scihsl(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(789);
			if (seed < (ulong)yoxokp.ivmygz(790))
			{
				if (seed % (ulong)yoxokp.ivmygz(791) < (ulong)yoxokp.ivmygz(8))
				{
					seed ^= (ulong)yoxokp.ivmygz(792);
				}
				int num = (seed % (ulong)yoxokp.ivmygz(450)).ToString(yoxoko.ivmygw(162314)).GetHashCode();
				// The count covers the hash digits, any minus sign, and the appended string's
				// characters.
				if (((IEnumerable<char>)(num.ToString() + yoxoko.ivmygw(162323)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return;
				}
			}
			yoxnzt.yvqnck(seed, licenseKey, product);
		}
	}
}
