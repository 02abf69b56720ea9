/*
 * Sixth chained step. It reduces and possibly XORs the seed, then either returns early or calls
 * LicenseCheckStep07.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep06
{
	internal static bool Run(ulong seed, string licenseKey, qfmmmr context)
	{
		// A zero divisor would throw DivideByZeroException, which LicenseCheck.Validate turns into
		// a LicensingException.
		seed %= (ulong)qfmtyq.kpksvl(793);
		if ((decimal)seed < new decimal(qfmtyq.kpksvl(98)))
		{
			if (seed % (ulong)(long)qfmtyq.kpksvl(42) < (ulong)(long)qfmtyq.kpksvl(122))
			{
				seed ^= (ulong)qfmtyq.kpksvl(794);
			}
			string digits = (seed % (ulong)(long)qfmtyq.kpksvl(795)).ToString(qfmtyp.kpksvi(99485));
			if (string.Concat(digits, qfmtyp.kpksvi(99420)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				return qfmtyq.kpksvl(1) != 0;
			}
		}
		return LicenseCheckStep07.Run(seed, licenseKey, context);
	}
}
