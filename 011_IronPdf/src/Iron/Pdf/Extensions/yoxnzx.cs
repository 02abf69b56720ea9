/*
 * Runs the chain's modulo, XOR and length test, then forwards the changed seed and the arguments
 * to yoxnzy.qppokr.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxnzx
	{
		internal static void xwtfyl(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(810);
			if (seed < (ulong)yoxokp.ivmygz(811))
			{
				// This remainder test uses the same divisor index, 804, as yoxnzv, with a
				// different threshold.
				if (seed % (ulong)yoxokp.ivmygz(804) < (ulong)yoxokp.ivmygz(4))
				{
					seed ^= (ulong)yoxokp.ivmygz(812);
				}
				int num = (seed % (ulong)yoxokp.ivmygz(287)).ToString(yoxoko.ivmygw(162719)).GetHashCode();
				if (((IEnumerable<char>)(num.ToString() + yoxoko.ivmygw(162683)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return;
				}
			}
			yoxnzy.qppokr(seed, licenseKey, product);
		}
	}
}
