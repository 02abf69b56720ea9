/*
 * Tenth chained step. It works the same way as the others and forwards to LicenseCheckStep11.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep10
{
	internal static bool Run(ulong seed, string licenseKey, qfmmmr context)
	{
		seed %= (ulong)qfmtyq.kpksvl(805);
		// The early-return path is reachable only when the reduced seed falls below this
		// threshold.
		if ((decimal)seed < new decimal(qfmtyq.kpksvl(98)))
		{
			if (seed % (ulong)(long)qfmtyq.kpksvl(221) < (ulong)(long)qfmtyq.kpksvl(66))
			{
				seed ^= (ulong)qfmtyq.kpksvl(806);
			}
			string digits = (seed % (ulong)(long)qfmtyq.kpksvl(807)).ToString(qfmtyp.kpksvi(99041));
			if (string.Concat(digits, qfmtyp.kpksvi(99048)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				return qfmtyq.kpksvl(1) != 0;
			}
		}
		return LicenseCheckStep11.Run(seed, licenseKey, context);
	}
}
