/*
 * Reduces the seed, may XOR it, and passes the seed, licenseKey and product on to yoxnzz.rkhneh
 * unless it returns early.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxnzy
	{
		internal static void qppokr(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(813);
			if (seed < (ulong)yoxokp.ivmygz(814))
			{
				if (seed % (ulong)yoxokp.ivmygz(815) < (ulong)yoxokp.ivmygz(47))
				{
					seed ^= (ulong)yoxokp.ivmygz(816);
				}
				// The format string from yoxoko controls how the remainder is turned into text
				// before hashing.
				int num = (seed % (ulong)yoxokp.ivmygz(522)).ToString(yoxoko.ivmygw(162633)).GetHashCode();
				if (((IEnumerable<char>)(num.ToString() + yoxoko.ivmygw(162651)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return;
				}
			}
			yoxnzz.rkhneh(seed, licenseKey, product);
		}
	}
}
