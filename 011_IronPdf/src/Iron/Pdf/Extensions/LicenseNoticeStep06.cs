/*
 * Sixth notice step. It reduces the seed, hashes a formatted remainder, and either exits or
 * forwards to LicenseNoticeStep07.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseNoticeStep06
{
	internal static void Run(ulong seed, string licenseKey, qfmmmr context)
	{
		seed %= (ulong)qfmtyq.kpksvl(747);
		if (seed < (ulong)(long)qfmtyq.kpksvl(748))
		{
			if (seed % (ulong)(long)qfmtyq.kpksvl(749) < (ulong)(long)qfmtyq.kpksvl(66))
			{
				seed ^= (ulong)qfmtyq.kpksvl(750);
			}
			// The hash is taken from the formatted text, so the chosen format string affects the
			// result.
			int hash = (seed % (ulong)(long)qfmtyq.kpksvl(508)).ToString(qfmtyp.kpksvi(100275)).GetHashCode();
			if ((hash.ToString() + qfmtyp.kpksvi(100273)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				return;
			}
		}
		LicenseNoticeStep07.Run(seed, licenseKey, context);
	}
}
