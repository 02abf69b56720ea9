/*
 * Takes the seed modulo a looked-up value, may XOR it, and on the usual path calls yoxoah.lmbwrq
 * with the same arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxoag
	{
		internal static void jbhruf(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(846);
			if (seed < (ulong)yoxokp.ivmygz(847))
			{
				if (seed % (ulong)yoxokp.ivmygz(848) < (ulong)yoxokp.ivmygz(58))
				{
					seed ^= (ulong)yoxokp.ivmygz(849);
				}
				int num = (seed % (ulong)yoxokp.ivmygz(188)).ToString(yoxoko.ivmygw(162919)).GetHashCode();
				// Appending the yoxoko string adds its characters to the count compared with
				// ivmygz(5).
				if (((IEnumerable<char>)(num.ToString() + yoxoko.ivmygw(162927)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return;
				}
			}
			yoxoah.lmbwrq(seed, licenseKey, product);
		}
	}
}
