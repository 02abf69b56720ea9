/*
 * Another modulo, XOR and length-test step, which forwards the seed and both arguments to
 * yoxoad.yfswlw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
	internal static class yoxoac
	{
		internal static void bcofbx(ulong seed, string licenseKey, yoxnwt product)
		{
			seed %= (ulong)yoxokp.ivmygz(831);
			if (seed < (ulong)yoxokp.ivmygz(832))
			{
				if (seed % (ulong)yoxokp.ivmygz(833) < (ulong)yoxokp.ivmygz(17))
				{
					seed ^= (ulong)yoxokp.ivmygz(834);
				}
				int num = (seed % (ulong)yoxokp.ivmygz(358)).ToString(yoxoko.ivmygw(163060)).GetHashCode();
				// Returning early here means the final step that passes licenseKey on is never
				// reached.
				if (((IEnumerable<char>)(num.ToString() + yoxoko.ivmygw(163024)).ToArray()).Count() < yoxokp.ivmygz(5))
				{
					return;
				}
			}
			yoxoad.yfswlw(seed, licenseKey, product);
		}
	}
}
