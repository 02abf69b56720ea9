/*
 * Ninth notice step. The seed is reduced and possibly altered before LicenseNoticeStep10 receives
 * it.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseNoticeStep09
{
	internal static void Run(ulong seed, string licenseKey, qfmmmr context)
	{
		seed %= (ulong)qfmtyq.kpksvl(760);
		// A zero divisor in the modulo above would throw DivideByZeroException, and nothing in
		// this step catches it.
		if (seed < (ulong)(long)qfmtyq.kpksvl(761))
		{
			if (seed % (ulong)(long)qfmtyq.kpksvl(762) < (ulong)(long)qfmtyq.kpksvl(65))
			{
				seed ^= (ulong)qfmtyq.kpksvl(763);
			}
			int hash = (seed % (ulong)(long)qfmtyq.kpksvl(764)).ToString(qfmtyp.kpksvi(100239)).GetHashCode();
			if ((hash.ToString() + qfmtyp.kpksvi(100237)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				return;
			}
		}
		LicenseNoticeStep10.Run(seed, licenseKey, context);
	}
}
