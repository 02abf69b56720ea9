/*
 * Last chained check step. Instead of another step, it hands the final seed to qfmmrc.pyonir, and
 * that call's boolean becomes the overall result.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep16
{
	internal static bool Run(ulong seed, string licenseKey, qfmmmr context)
	{
		seed %= (ulong)qfmtyq.kpksvl(823);
		if ((decimal)seed < new decimal(qfmtyq.kpksvl(59)))
		{
			if (seed % (ulong)(long)qfmtyq.kpksvl(193) < (ulong)(long)qfmtyq.kpksvl(70))
			{
				seed ^= (ulong)qfmtyq.kpksvl(824);
			}
			string digits = (seed % (ulong)(long)qfmtyq.kpksvl(825)).ToString(qfmtyp.kpksvi(98863));
			if (string.Concat(digits, qfmtyp.kpksvi(98879)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				return qfmtyq.kpksvl(1) != 0;
			}
		}
		// The key and context travel unchanged through all sixteen steps and arrive here as given.
		return qfmmrc.pyonir(seed, licenseKey, context);
	}
}
