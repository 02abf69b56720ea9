/*
 * Fourteenth chained step. It follows the same pattern with its own constants and forwards to
 * LicenseCheckStep15.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep14
{
	internal static bool Run(ulong seed, string licenseKey, qfmmmr context)
	{
		seed %= (ulong)qfmtyq.kpksvl(817);
		if ((decimal)seed < new decimal(qfmtyq.kpksvl(88)))
		{
			if (seed % (ulong)(long)qfmtyq.kpksvl(196) < (ulong)(long)qfmtyq.kpksvl(249))
			{
				// XOR can raise the seed above the modulus used just before, so later steps reduce
				// it again.
				seed ^= (ulong)qfmtyq.kpksvl(818);
			}
			string digits = (seed % (ulong)(long)qfmtyq.kpksvl(819)).ToString(qfmtyp.kpksvi(98931));
			if (string.Concat(digits, qfmtyp.kpksvi(98942)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				return qfmtyq.kpksvl(1) != 0;
			}
		}
		return LicenseCheckStep15.Run(seed, licenseKey, context);
	}
}
