/*
 * The seed is taken modulo a yoxokp value, may be XOR-ed, and then goes with licenseKey and
 * product to yoxnzx.xwtfyl.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxnzw
	{
		internal static void jqloeo(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(807);
			if (seed < (ulong)yoxokp.ivmygz(808))
			{
				if (seed % (ulong)yoxokp.ivmygz(307) < (ulong)yoxokp.ivmygz(4))
				{
					seed ^= (ulong)yoxokp.ivmygz(809);
				}
				int num = (seed % (ulong)yoxokp.ivmygz(12)).ToString(yoxoko.ivmygw(162691)).GetHashCode();
				if (((IEnumerable<char>)(num.ToString() + yoxoko.ivmygw(162710)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return;
				}
			}
			// licenseKey and product pass through every step unchanged. Only the seed changes.
			yoxnzx.xwtfyl(seed, licenseKey, product);
		}
	}
}
