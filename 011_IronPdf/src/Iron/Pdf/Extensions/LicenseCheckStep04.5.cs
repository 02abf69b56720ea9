/*
 * Fourth chained step. It mutates the seed with its own modulus and XOR value before forwarding to
 * LicenseCheckStep05.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep04
{
	internal static bool Run(ulong seed, string licenseKey, qfmmmr context)
	{
		seed %= (ulong)qfmtyq.kpksvl(787);
		if ((decimal)seed < new decimal(qfmtyq.kpksvl(151)))
		{
			if (seed % (ulong)(long)qfmtyq.kpksvl(227) < (ulong)(long)qfmtyq.kpksvl(236))
			{
				seed ^= (ulong)qfmtyq.kpksvl(788);
			}
			string digits = (seed % (ulong)(long)qfmtyq.kpksvl(789)).ToString(qfmtyp.kpksvi(100158));
			// ToArray().Count() counts characters, so this compares the length of the digits plus
			// the fixed suffix.
			if (string.Concat(digits, qfmtyp.kpksvi(100156)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				return qfmtyq.kpksvl(1) != 0;
			}
		}
		return LicenseCheckStep05.Run(seed, licenseKey, context);
	}
}
