/*
 * A boolean step: the seed is reduced modulo a yoxokp value and may be XOR-ed. The method returns
 * either ivmygz(1) != 0 or the result of yoxoar.hirwde.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxoaq
	{
		internal static bool uvpcjx(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(877);
			if ((decimal)seed < new decimal(yoxokp.ivmygz(160)))
			{
				if (seed % (ulong)yoxokp.ivmygz(41) < (ulong)yoxokp.ivmygz(120))
				{
					seed ^= (ulong)yoxokp.ivmygz(878);
				}
				// Unlike the void steps, this one keeps the formatted remainder as text and does
				// not hash it.
				string text = (seed % (ulong)yoxokp.ivmygz(879)).ToString(yoxoko.ivmygw(163140));
				if (((IEnumerable<char>)(text + yoxoko.ivmygw(163144)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return yoxokp.ivmygz(1) != 0;
				}
			}
			return yoxoar.hirwde(seed, licenseKey, product);
		}
	}
}
