/*
 * Reduces the seed modulo a yoxokp value, may XOR it, and hands it with licenseKey and product to
 * yoxoak.exwbpc.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxoaj
	{
		internal static void dsfqvm(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(858);
			// The block only affects seeds below this bound. Others pass through already reduced.
			if (seed < (ulong)yoxokp.ivmygz(859))
			{
				if (seed % (ulong)yoxokp.ivmygz(860) < (ulong)yoxokp.ivmygz(17))
				{
					seed ^= (ulong)yoxokp.ivmygz(861);
				}
				int num = (seed % (ulong)yoxokp.ivmygz(346)).ToString(yoxoko.ivmygw(162876)).GetHashCode();
				if (((IEnumerable<char>)(num.ToString() + yoxoko.ivmygw(162831)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return;
				}
			}
			yoxoak.exwbpc(seed, licenseKey, product);
		}
	}
}
