/*
 * Fifth chained step. It uses the same reduce, test, format and forward pattern, and its next link
 * is LicenseCheckStep06.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep05
{
	internal static bool Run(ulong seed, string licenseKey, qfmmmr context)
	{
		seed %= (ulong)qfmtyq.kpksvl(790);
		if ((decimal)seed < new decimal(qfmtyq.kpksvl(95)))
		{
			if (seed % (ulong)(long)qfmtyq.kpksvl(139) < (ulong)(long)qfmtyq.kpksvl(264))
			{
				seed ^= (ulong)qfmtyq.kpksvl(791);
			}
			string digits = (seed % (ulong)(long)qfmtyq.kpksvl(792)).ToString(qfmtyp.kpksvi(100115));
			if (string.Concat(digits, qfmtyp.kpksvi(99538)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				// The early result is true exactly when kpksvl(1) is nonzero.
				return qfmtyq.kpksvl(1) != 0;
			}
		}
		return LicenseCheckStep06.Run(seed, licenseKey, context);
	}
}
