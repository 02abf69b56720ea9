/*
 * Fourth notice step. It applies its own modulus and XOR, then either returns or calls
 * LicenseNoticeStep05.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseNoticeStep04
{
	internal static void Run(ulong seed, string licenseKey, qfmmmr context)
	{
		seed %= (ulong)qfmtyq.kpksvl(739);
		if (seed < (ulong)(long)qfmtyq.kpksvl(740))
		{
			if (seed % (ulong)(long)qfmtyq.kpksvl(149) < (ulong)(long)qfmtyq.kpksvl(90))
			{
				seed ^= (ulong)qfmtyq.kpksvl(741);
			}
			int hash = (seed % (ulong)(long)qfmtyq.kpksvl(742)).ToString(qfmtyp.kpksvi(100317)).GetHashCode();
			if ((hash.ToString() + qfmtyp.kpksvi(100259)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				// Returning here ends the notice chain, so LicenseNoticeTrigger is not reached for
				// this call.
				return;
			}
		}
		LicenseNoticeStep05.Run(seed, licenseKey, context);
	}
}
