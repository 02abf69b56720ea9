/*
 * The seed is reduced modulo a yoxokp value, may be XOR-ed, and goes with licenseKey and product
 * to yoxoae.jftdfu.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxoad
	{
		internal static void yfswlw(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(835);
			if (seed < (ulong)yoxokp.ivmygz(836))
			{
				// Each step takes its own modulus, so the seed stays within that step's range
				// before the next one runs.
				if (seed % (ulong)yoxokp.ivmygz(163) < (ulong)yoxokp.ivmygz(58))
				{
					seed ^= (ulong)yoxokp.ivmygz(837);
				}
				int num = (seed % (ulong)yoxokp.ivmygz(838)).ToString(yoxoko.ivmygw(163038)).GetHashCode();
				if (((IEnumerable<char>)(num.ToString() + yoxoko.ivmygw(162992)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return;
				}
			}
			yoxoae.jftdfu(seed, licenseKey, product);
		}
	}
}
