/*
 * Fifteenth chained step. It reduces the seed, applies an optional XOR, runs a length test, and
 * then moves on to LicenseCheckStep16.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep15
{
	internal static bool Run(ulong seed, string licenseKey, qfmmmr context)
	{
		seed %= (ulong)qfmtyq.kpksvl(820);
		// Seeds at or above this threshold skip straight to the next step with no further work.
		if ((decimal)seed < new decimal(qfmtyq.kpksvl(104)))
		{
			if (seed % (ulong)(long)qfmtyq.kpksvl(130) < (ulong)(long)qfmtyq.kpksvl(287))
			{
				seed ^= (ulong)qfmtyq.kpksvl(821);
			}
			string digits = (seed % (ulong)(long)qfmtyq.kpksvl(822)).ToString(qfmtyp.kpksvi(98893));
			if (string.Concat(digits, qfmtyp.kpksvi(98904)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				return qfmtyq.kpksvl(1) != 0;
			}
		}
		return LicenseCheckStep16.Run(seed, licenseKey, context);
	}
}
