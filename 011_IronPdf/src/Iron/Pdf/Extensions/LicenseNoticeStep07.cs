/*
 * Seventh notice step. It follows the same pattern, with the same inner threshold index as the
 * fourth, and forwards to LicenseNoticeStep08.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseNoticeStep07
{
	internal static void Run(ulong seed, string licenseKey, qfmmmr context)
	{
		seed %= (ulong)qfmtyq.kpksvl(751);
		if (seed < (ulong)(long)qfmtyq.kpksvl(752))
		{
			if (seed % (ulong)(long)qfmtyq.kpksvl(753) < (ulong)(long)qfmtyq.kpksvl(90))
			{
				// The XOR result carries into every later notice step and into the trigger.
				seed ^= (ulong)qfmtyq.kpksvl(754);
			}
			int hash = (seed % (ulong)(long)qfmtyq.kpksvl(174)).ToString(qfmtyp.kpksvi(100281)).GetHashCode();
			if ((hash.ToString() + qfmtyp.kpksvi(100287)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				return;
			}
		}
		LicenseNoticeStep08.Run(seed, licenseKey, context);
	}
}
