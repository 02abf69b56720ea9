/*
 * A chain step that takes the seed modulo a yoxokp value, may XOR it, and passes it with the
 * arguments to yoxnzv.bamemc.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxnzu
	{
		internal static void prnydg(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(797);
			if (seed < (ulong)yoxokp.ivmygz(798))
			{
				if (seed % (ulong)yoxokp.ivmygz(799) < (ulong)yoxokp.ivmygz(47))
				{
					seed ^= (ulong)yoxokp.ivmygz(800);
				}
				int num = (seed % (ulong)yoxokp.ivmygz(801)).ToString(yoxoko.ivmygw(162814)).GetHashCode();
				// An early return here stops the call quietly, with no error and no result.
				if (((IEnumerable<char>)(num.ToString() + yoxoko.ivmygw(162769)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return;
				}
			}
			yoxnzv.bamemc(seed, licenseKey, product);
		}
	}
}
