/*
 * Reduces the seed, may XOR it, and forwards seed, licenseKey and product to yoxoai.lxyodz unless
 * this step returns early.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxoah
	{
		internal static void lmbwrq(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(850);
			if (seed < (ulong)yoxokp.ivmygz(851))
			{
				if (seed % (ulong)yoxokp.ivmygz(852) < (ulong)yoxokp.ivmygz(17))
				{
					seed ^= (ulong)yoxokp.ivmygz(853);
				}
				// Because the hash comes from string.GetHashCode, its digit count can change
				// between runs of the process.
				int num = (seed % (ulong)yoxokp.ivmygz(491)).ToString(yoxoko.ivmygw(162889)).GetHashCode();
				if (((IEnumerable<char>)(num.ToString() + yoxoko.ivmygw(162898)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return;
				}
			}
			yoxoai.lxyodz(seed, licenseKey, product);
		}
	}
}
