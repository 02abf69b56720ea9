/*
 * A boolean link that applies its modulus and optional XOR, then returns ivmygz(1) != 0 early or
 * whatever yoxoat.djpqtk returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxoas
	{
		internal static bool wacqao(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(883);
			if ((decimal)seed < new decimal(yoxokp.ivmygz(42)))
			{
				if (seed % (ulong)yoxokp.ivmygz(156) < (ulong)yoxokp.ivmygz(287))
				{
					seed ^= (ulong)yoxokp.ivmygz(884);
				}
				string text = (seed % (ulong)yoxokp.ivmygz(885)).ToString(yoxoko.ivmygw(163080));
				// The length of the formatted remainder plus the appended string decides whether
				// the method returns here.
				if (((IEnumerable<char>)(text + yoxoko.ivmygw(163084)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return yoxokp.ivmygz(1) != 0;
				}
			}
			return yoxoat.djpqtk(seed, licenseKey, product);
		}
	}
}
