/*
 * Applies the same modulo, XOR and length test to the incoming seed, then forwards the seed and
 * both arguments to yoxnzq.wnajwo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxnzp
	{
		internal static void essenn(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(778);
			if (seed < (ulong)yoxokp.ivmygz(779))
			{
				// The XOR runs only if both tests pass: the reduced seed is below the bound, and
				// its remainder is below the second value.
				if (seed % (ulong)yoxokp.ivmygz(780) < (ulong)yoxokp.ivmygz(5))
				{
					seed ^= (ulong)yoxokp.ivmygz(781);
				}
				int num = (seed % (ulong)yoxokp.ivmygz(302)).ToString(yoxoko.ivmygw(162424)).GetHashCode();
				if (((IEnumerable<char>)(num.ToString() + yoxoko.ivmygw(162428)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return;
				}
			}
			yoxnzq.wnajwo(seed, licenseKey, product);
		}
	}
}
