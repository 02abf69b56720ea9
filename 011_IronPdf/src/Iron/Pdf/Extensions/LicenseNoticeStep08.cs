/*
 * Eighth notice step. It uses its own divisors and XOR value and continues to LicenseNoticeStep09.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseNoticeStep08
{
	internal static void Run(ulong seed, string licenseKey, qfmmmr context)
	{
		seed %= (ulong)qfmtyq.kpksvl(755);
		if (seed < (ulong)(long)qfmtyq.kpksvl(756))
		{
			if (seed % (ulong)(long)qfmtyq.kpksvl(757) < (ulong)(long)qfmtyq.kpksvl(8))
			{
				seed ^= (ulong)qfmtyq.kpksvl(758);
			}
			int hash = (seed % (ulong)(long)qfmtyq.kpksvl(759)).ToString(qfmtyp.kpksvi(100230)).GetHashCode();
			// The suffix always adds its own length, so the test compares the hash digits plus the
			// suffix against kpksvl(4).
			if ((hash.ToString() + qfmtyp.kpksvi(100228)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				return;
			}
		}
		LicenseNoticeStep09.Run(seed, licenseKey, context);
	}
}
