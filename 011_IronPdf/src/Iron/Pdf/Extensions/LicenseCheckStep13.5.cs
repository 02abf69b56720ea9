/*
 * Thirteenth chained step. The seed is reduced, possibly XORed, and passed on to
 * LicenseCheckStep14.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep13
{
	internal static bool Run(ulong seed, string licenseKey, qfmmmr context)
	{
		seed %= (ulong)qfmtyq.kpksvl(814);
		if ((decimal)seed < new decimal(qfmtyq.kpksvl(107)))
		{
			if (seed % (ulong)(long)qfmtyq.kpksvl(223) < (ulong)(long)qfmtyq.kpksvl(94))
			{
				seed ^= (ulong)qfmtyq.kpksvl(815);
			}
			string digits = (seed % (ulong)(long)qfmtyq.kpksvl(816)).ToString(qfmtyp.kpksvi(98966));
			// The early return skips all remaining steps and the final qfmmrc.pyonir call.
			if (string.Concat(digits, qfmtyp.kpksvi(98972)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				return qfmtyq.kpksvl(1) != 0;
			}
		}
		return LicenseCheckStep14.Run(seed, licenseKey, context);
	}
}
