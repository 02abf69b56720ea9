/*
 * Tenth notice step. It either stops early after the hash test or forwards to LicenseNoticeStep11.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseNoticeStep10
{
	internal static void Run(ulong seed, string licenseKey, qfmmmr context)
	{
		seed %= (ulong)qfmtyq.kpksvl(765);
		if (seed < (ulong)(long)qfmtyq.kpksvl(766))
		{
			if (seed % (ulong)(long)qfmtyq.kpksvl(767) < (ulong)(long)qfmtyq.kpksvl(8))
			{
				seed ^= (ulong)qfmtyq.kpksvl(768);
			}
			// This remainder divisor differs from the outer modulus, so the formatted value is a
			// second, smaller reduction.
			int hash = (seed % (ulong)(long)qfmtyq.kpksvl(324)).ToString(qfmtyp.kpksvi(100244)).GetHashCode();
			if ((hash.ToString() + qfmtyp.kpksvi(100250)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				return;
			}
		}
		LicenseNoticeStep11.Run(seed, licenseKey, context);
	}
}
