/*
 * Seventh chained step. It shares its outer threshold index with the third step, but its other
 * constants differ, and it forwards to LicenseCheckStep08.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep07
{
	internal static bool Run(ulong seed, string licenseKey, qfmmmr context)
	{
		seed %= (ulong)qfmtyq.kpksvl(796);
		// When this test fails, no XOR or formatting happens, and the seed moves on only reduced.
		if ((decimal)seed < new decimal(qfmtyq.kpksvl(78)))
		{
			if (seed % (ulong)(long)qfmtyq.kpksvl(246) < (ulong)(long)qfmtyq.kpksvl(131))
			{
				seed ^= (ulong)qfmtyq.kpksvl(797);
			}
			string digits = (seed % (ulong)(long)qfmtyq.kpksvl(798)).ToString(qfmtyp.kpksvi(99820));
			if (string.Concat(digits, qfmtyp.kpksvi(99759)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				return qfmtyq.kpksvl(1) != 0;
			}
		}
		return LicenseCheckStep08.Run(seed, licenseKey, context);
	}
}
