/*
 * Works like yoxoao, with its own moduli: it returns ivmygz(1) != 0 when the length test stops
 * here, and otherwise returns yoxoaq.uvpcjx's result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxoap
	{
		internal static bool uygbhc(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(874);
			if ((decimal)seed < new decimal(yoxokp.ivmygz(40)))
			{
				if (seed % (ulong)yoxokp.ivmygz(9) < (ulong)yoxokp.ivmygz(195))
				{
					seed ^= (ulong)yoxokp.ivmygz(875);
				}
				string text = (seed % (ulong)yoxokp.ivmygz(876)).ToString(yoxoko.ivmygw(163223));
				if (((IEnumerable<char>)(text + yoxoko.ivmygw(163168)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					// The caller receives this bool in place of the result from the rest of the
					// chain.
					return yoxokp.ivmygz(1) != 0;
				}
			}
			return yoxoaq.uvpcjx(seed, licenseKey, product);
		}
	}
}
