/*
 * Second chained step. It works like the first, but with its own divisors and thresholds, and it
 * forwards to LicenseCheckStep03.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep02
{
	internal static bool Run(ulong seed, string licenseKey, qfmmmr context)
	{
		seed %= (ulong)qfmtyq.kpksvl(781);
		// Both sides are converted to decimal before comparing, so the ulong seed is never cast
		// down to a signed type here.
		if ((decimal)seed < new decimal(qfmtyq.kpksvl(137)))
		{
			if (seed % (ulong)(long)qfmtyq.kpksvl(100) < (ulong)(long)qfmtyq.kpksvl(181))
			{
				seed ^= (ulong)qfmtyq.kpksvl(782);
			}
			string digits = (seed % (ulong)(long)qfmtyq.kpksvl(783)).ToString(qfmtyp.kpksvi(100176));
			if (string.Concat(digits, qfmtyp.kpksvi(100182)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				return qfmtyq.kpksvl(1) != 0;
			}
		}
		return LicenseCheckStep03.Run(seed, licenseKey, context);
	}
}
