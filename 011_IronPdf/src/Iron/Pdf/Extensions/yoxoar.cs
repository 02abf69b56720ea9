/*
 * Reduces the seed and may XOR it, then returns ivmygz(1) != 0 if the length test stops here, or
 * else the bool from yoxoas.wacqao.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxoar
	{
		internal static bool hirwde(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(880);
			if ((decimal)seed < new decimal(yoxokp.ivmygz(165)))
			{
				if (seed % (ulong)yoxokp.ivmygz(258) < (ulong)yoxokp.ivmygz(235))
				{
					seed ^= (ulong)yoxokp.ivmygz(881);
				}
				string text = (seed % (ulong)yoxokp.ivmygz(882)).ToString(yoxoko.ivmygw(163106));
				if (((IEnumerable<char>)(text + yoxoko.ivmygw(163125)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return yoxokp.ivmygz(1) != 0;
				}
			}
			// The seed passed on is the reduced value, possibly XOR-ed, not the value this method
			// received.
			return yoxoas.wacqao(seed, licenseKey, product);
		}
	}
}
