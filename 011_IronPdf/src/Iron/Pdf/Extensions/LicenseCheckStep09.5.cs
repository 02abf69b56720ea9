/*
 * Ninth chained step. It applies its own modulus, threshold and XOR to the seed, then continues to
 * LicenseCheckStep10.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep09
{
	internal static bool Run(ulong seed, string licenseKey, qfmmmr context)
	{
		seed %= (ulong)qfmtyq.kpksvl(802);
		if ((decimal)seed < new decimal(qfmtyq.kpksvl(138)))
		{
			if (seed % (ulong)(long)qfmtyq.kpksvl(163) < (ulong)(long)qfmtyq.kpksvl(71))
			{
				seed ^= (ulong)qfmtyq.kpksvl(803);
			}
			// The format string from kpksvi decides how many characters the remainder yields, and
			// so whether the length test can pass.
			string digits = (seed % (ulong)(long)qfmtyq.kpksvl(804)).ToString(qfmtyp.kpksvi(99664));
			if (string.Concat(digits, qfmtyp.kpksvi(99603)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				return qfmtyq.kpksvl(1) != 0;
			}
		}
		return LicenseCheckStep10.Run(seed, licenseKey, context);
	}
}
