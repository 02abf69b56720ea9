/*
 * First of sixteen chained check steps. It reduces the seed and may return early when its
 * formatted digits are short; otherwise it hands the altered seed to LicenseCheckStep02.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep01
{
	internal static bool Run(ulong seed, string licenseKey, qfmmmr context)
	{
		// The modulo keeps the seed below the divisor. For example, 1000 % 7 leaves 6.
		seed %= (ulong)qfmtyq.kpksvl(778);
		if ((decimal)seed < new decimal(qfmtyq.kpksvl(97)))
		{
			if (seed % (ulong)(long)qfmtyq.kpksvl(375) < (ulong)(long)qfmtyq.kpksvl(102))
			{
				seed ^= (ulong)qfmtyq.kpksvl(779);
			}
			string digits = (seed % (ulong)(long)qfmtyq.kpksvl(780)).ToString(qfmtyp.kpksvi(100223));
			if (string.Concat(digits, qfmtyp.kpksvi(100221)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				return qfmtyq.kpksvl(1) != 0;
			}
		}
		return LicenseCheckStep02.Run(seed, licenseKey, context);
	}
}
