/*
 * One more link: the seed is reduced, may be XOR-ed, and is passed with licenseKey and product to
 * yoxnzr.fsklsx unless the check returns first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxnzq
	{
		internal static void wnajwo(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(782);
			if (seed < (ulong)yoxokp.ivmygz(102))
			{
				if (seed % (ulong)yoxokp.ivmygz(319) < (ulong)yoxokp.ivmygz(46))
				{
					seed ^= (ulong)yoxokp.ivmygz(783);
				}
				// The result of GetHashCode is used only for the length of its decimal text. On
				// .NET Core that value can differ from one process to the next.
				int num = (seed % (ulong)yoxokp.ivmygz(400)).ToString(yoxoko.ivmygw(162398)).GetHashCode();
				if (((IEnumerable<char>)(num.ToString() + yoxoko.ivmygw(162343)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return;
				}
			}
			yoxnzr.fsklsx(seed, licenseKey, product);
		}
	}
}
