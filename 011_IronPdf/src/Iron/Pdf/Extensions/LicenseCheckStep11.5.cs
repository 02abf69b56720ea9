/*
 * Eleventh chained step. Its seed reduction and early-exit test use constants unique to it, and it
 * forwards to LicenseCheckStep12.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep11
{
	internal static bool Run(ulong seed, string licenseKey, qfmmmr context)
	{
		seed %= (ulong)qfmtyq.kpksvl(808);
		if ((decimal)seed < new decimal(qfmtyq.kpksvl(91)))
		{
			if (seed % (ulong)(long)qfmtyq.kpksvl(313) < (ulong)(long)qfmtyq.kpksvl(117))
			{
				seed ^= (ulong)qfmtyq.kpksvl(809);
			}
			// Taking this remainder bounds the value before formatting, so the digit count cannot
			// exceed the divisor's.
			string digits = (seed % (ulong)(long)qfmtyq.kpksvl(810)).ToString(qfmtyp.kpksvi(99071));
			if (string.Concat(digits, qfmtyp.kpksvi(99035)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				return qfmtyq.kpksvl(1) != 0;
			}
		}
		return LicenseCheckStep12.Run(seed, licenseKey, context);
	}
}
