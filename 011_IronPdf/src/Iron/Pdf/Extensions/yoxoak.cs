/*
 * One more step in the chain: modulo, an optional XOR, and a length test, then a forward to
 * yoxoal.egxqxj.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxoak
	{
		internal static void exwbpc(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(862);
			if (seed < (ulong)yoxokp.ivmygz(863))
			{
				if (seed % (ulong)yoxokp.ivmygz(864) < (ulong)yoxokp.ivmygz(5))
				{
					seed ^= (ulong)yoxokp.ivmygz(865);
				}
				// This divisor index, 796, is also used by yoxnzt, so both steps reduce by the
				// same value.
				int num = (seed % (ulong)yoxokp.ivmygz(796)).ToString(yoxoko.ivmygw(162840)).GetHashCode();
				if (((IEnumerable<char>)(num.ToString() + yoxoko.ivmygw(163297)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return;
				}
			}
			yoxoal.egxqxj(seed, licenseKey, product);
		}
	}
}
