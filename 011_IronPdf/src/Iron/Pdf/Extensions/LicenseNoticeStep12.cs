/*
 * Last notice step. Instead of another step, it hands the seed to LicenseNoticeTrigger, which
 * decides whether qfmmvv.vvbqun is called.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseNoticeStep12
{
	internal static void Run(ulong seed, string licenseKey, qfmmmr context)
	{
		seed %= (ulong)qfmtyq.kpksvl(773);
		if (seed < (ulong)(long)qfmtyq.kpksvl(774))
		{
			if (seed % (ulong)(long)qfmtyq.kpksvl(775) < (ulong)(long)qfmtyq.kpksvl(90))
			{
				seed ^= (ulong)qfmtyq.kpksvl(776);
			}
			int hash = (seed % (ulong)(long)qfmtyq.kpksvl(266)).ToString(qfmtyp.kpksvi(100202)).GetHashCode();
			if ((hash.ToString() + qfmtyp.kpksvi(100200)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				return;
			}
		}
		// This is reached only when none of the twelve steps returned early.
		LicenseNoticeTrigger.Run(seed, licenseKey, context);
	}
}
