/*
 * Eighth chained step. It transforms the seed with its own constants and passes the result to
 * LicenseCheckStep09.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep08
{
	internal static bool Run(ulong seed, string licenseKey, qfmmmr context)
	{
		seed %= (ulong)qfmtyq.kpksvl(799);
		if ((decimal)seed < new decimal(qfmtyq.kpksvl(143)))
		{
			if (seed % (ulong)(long)qfmtyq.kpksvl(202) < (ulong)(long)qfmtyq.kpksvl(252))
			{
				seed ^= (ulong)qfmtyq.kpksvl(800);
			}
			string digits = (seed % (ulong)(long)qfmtyq.kpksvl(801)).ToString(qfmtyp.kpksvi(99714));
			if (string.Concat(digits, qfmtyp.kpksvi(99709)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				return qfmtyq.kpksvl(1) != 0;
			}
		}
		// The forwarded seed is the reduced and possibly XORed value, not the one this step
		// received.
		return LicenseCheckStep09.Run(seed, licenseKey, context);
	}
}
