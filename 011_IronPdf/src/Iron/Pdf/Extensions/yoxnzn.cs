/*
 * A step in a chain: the seed is reduced modulo a yoxokp value, may be XOR-ed, and then goes on
 * with licenseKey and product to yoxnzo.cbfhkh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxnzn
	{
		internal static void tamofx(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(771);
			if (seed < (ulong)yoxokp.ivmygz(772))
			{
				if (seed % (ulong)yoxokp.ivmygz(773) < (ulong)yoxokp.ivmygz(8))
				{
					seed ^= (ulong)yoxokp.ivmygz(774);
				}
				int num = (seed % (ulong)yoxokp.ivmygz(569)).ToString(yoxoko.ivmygw(162492)).GetHashCode();
				// Returning here ends the chain, so none of the later steps run for this call.
				if (((IEnumerable<char>)(num.ToString() + yoxoko.ivmygw(162447)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return;
				}
			}
			yoxnzo.cbfhkh(seed, licenseKey, product);
		}
	}
}
