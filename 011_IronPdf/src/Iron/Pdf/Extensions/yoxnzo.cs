/*
 * The seed from yoxnzn is reduced modulo another yoxokp value, may be XOR-ed, and goes on to
 * yoxnzp.essenn unless this step returns early.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxnzo
	{
		internal static void cbfhkh(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(775);
			// A seed at or above this bound skips the XOR and the length test and is forwarded
			// still reduced.
			if (seed < (ulong)yoxokp.ivmygz(776))
			{
				if (seed % (ulong)yoxokp.ivmygz(777) < (ulong)yoxokp.ivmygz(56))
				{
					seed ^= (ulong)yoxokp.ivmygz(304);
				}
				int num = (seed % (ulong)yoxokp.ivmygz(409)).ToString(yoxoko.ivmygw(162456)).GetHashCode();
				if (((IEnumerable<char>)(num.ToString() + yoxoko.ivmygw(162401)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return;
				}
			}
			yoxnzp.essenn(seed, licenseKey, product);
		}
	}
}
