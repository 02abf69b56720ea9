/*
 * Last modulo step: it reduces the seed, may XOR it, and passes it with the arguments to
 * yoxoam.gnbdkt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxoal
	{
		internal static void egxqxj(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(866);
			if (seed < (ulong)yoxokp.ivmygz(867))
			{
				if (seed % (ulong)yoxokp.ivmygz(868) < (ulong)yoxokp.ivmygz(58))
				{
					seed ^= (ulong)yoxokp.ivmygz(869);
				}
				int num = (seed % (ulong)yoxokp.ivmygz(289)).ToString(yoxoko.ivmygw(163320)).GetHashCode();
				if (((IEnumerable<char>)(num.ToString() + yoxoko.ivmygw(163324)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return;
				}
			}
			// Reaching this call is the only way this chain reaches yoxoam.
			yoxoam.gnbdkt(seed, licenseKey, product);
		}
	}
}
