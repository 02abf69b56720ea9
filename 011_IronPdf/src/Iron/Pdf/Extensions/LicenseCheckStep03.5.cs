/*
 * Third chained step. It reduces the seed with its own constants and either returns early or
 * continues to LicenseCheckStep04.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep03
{
	internal static bool Run(ulong seed, string licenseKey, qfmmmr context)
	{
		seed %= (ulong)qfmtyq.kpksvl(784);
		if ((decimal)seed < new decimal(qfmtyq.kpksvl(78)))
		{
			if (seed % (ulong)(long)qfmtyq.kpksvl(96) < (ulong)(long)qfmtyq.kpksvl(26))
			{
				// The XOR runs only when both tests pass, and the changed seed is what every later
				// step receives.
				seed ^= (ulong)qfmtyq.kpksvl(785);
			}
			string digits = (seed % (ulong)(long)qfmtyq.kpksvl(786)).ToString(qfmtyp.kpksvi(100133));
			if (string.Concat(digits, qfmtyp.kpksvi(100139)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				return qfmtyq.kpksvl(1) != 0;
			}
		}
		return LicenseCheckStep04.Run(seed, licenseKey, context);
	}
}
