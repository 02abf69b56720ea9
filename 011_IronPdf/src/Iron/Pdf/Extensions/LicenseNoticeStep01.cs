/*
 * First of twelve chained notice steps. It reduces the seed and may stop silently; otherwise it
 * forwards to LicenseNoticeStep02.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseNoticeStep01
{
	internal static void Run(ulong seed, string licenseKey, qfmmmr context)
	{
		seed %= (ulong)qfmtyq.kpksvl(726);
		if (seed < (ulong)(long)qfmtyq.kpksvl(727))
		{
			if (seed % (ulong)(long)qfmtyq.kpksvl(728) < (ulong)(long)qfmtyq.kpksvl(4))
			{
				seed ^= (ulong)qfmtyq.kpksvl(729);
			}
			// int.ToString yields between 1 and 11 characters, for example 11 for -2147483648.
			int hash = (seed % (ulong)(long)qfmtyq.kpksvl(730)).ToString(qfmtyp.kpksvi(100289)).GetHashCode();
			if ((hash.ToString() + qfmtyp.kpksvi(100295)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				return;
			}
		}
		LicenseNoticeStep02.Run(seed, licenseKey, context);
	}
}
