/*
 * Returns a bool. The seed is reduced, may be XOR-ed, and is checked by text length. On an early
 * stop the method returns ivmygz(1) != 0; otherwise it returns yoxoap.uygbhc.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxoao
	{
		internal static bool eyuvje(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(871);
			// The comparison converts both sides to decimal, which holds any ulong or int exactly.
			if ((decimal)seed < new decimal(yoxokp.ivmygz(117)))
			{
				if (seed % (ulong)yoxokp.ivmygz(393) < (ulong)yoxokp.ivmygz(116))
				{
					seed ^= (ulong)yoxokp.ivmygz(872);
				}
				string text = (seed % (ulong)yoxokp.ivmygz(873)).ToString(yoxoko.ivmygw(163248));
				if (((IEnumerable<char>)(text + yoxoko.ivmygw(163202)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return yoxokp.ivmygz(1) != 0;
				}
			}
			return yoxoap.uygbhc(seed, licenseKey, product);
		}
	}
}
