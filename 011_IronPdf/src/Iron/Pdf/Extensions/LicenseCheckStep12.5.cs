/*
 * Twelfth chained step. It reduces and tests the seed, then either ends the chain early or calls
 * LicenseCheckStep13.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep12
{
	internal static bool Run(ulong seed, string licenseKey, qfmmmr context)
	{
		seed %= (ulong)qfmtyq.kpksvl(811);
		if ((decimal)seed < new decimal(qfmtyq.kpksvl(52)))
		{
			// Both operands of this comparison are cast through long to ulong, so the test is an
			// unsigned comparison.
			if (seed % (ulong)(long)qfmtyq.kpksvl(358) < (ulong)(long)qfmtyq.kpksvl(95))
			{
				seed ^= (ulong)qfmtyq.kpksvl(812);
			}
			string digits = (seed % (ulong)(long)qfmtyq.kpksvl(813)).ToString(qfmtyp.kpksvi(98990));
			if (string.Concat(digits, qfmtyp.kpksvi(98944)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				return qfmtyq.kpksvl(1) != 0;
			}
		}
		return LicenseCheckStep13.Run(seed, licenseKey, context);
	}
}
