/*
 * Third SeedCheck stage: applies its own modulus, threshold and XOR constants to the seed, then
 * either returns early or continues to SeedCheckStage4.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
	internal static class SeedCheckStage3
	{
		internal static bool Check(ulong seed, string licenseKey)
		{
			// A zero divisor here or below throws DivideByZeroException, which LicenseValidation
			// turns into a licensing error.
			seed %= (ulong)(fvedlp.igfdbs(4246));
			if (seed < new decimal(fvedlp.igfdbs(157)))
			{
				if (seed % (ulong)(fvedlp.igfdbs(3186)) < (ulong)(fvedlp.igfdbs(47)))
				{
					seed ^= (ulong)fvedlp.igfdbs(4247);
				}
				ulong value = seed % (ulong)(fvedlp.igfdbs(824));
				if (string.Concat(value.ToString(fvedlo.igfdbp(444947)), fvedlo.igfdbp(444945)).ToArray().Count() < fvedlp.igfdbs(3))
				{
					return fvedlp.igfdbs(0) != 0;
				}
			}
			return SeedCheckStage4.Check(seed, licenseKey);
		}
	}
}
