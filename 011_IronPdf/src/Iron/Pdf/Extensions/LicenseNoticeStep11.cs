/*
 * Eleventh notice step. It follows the same reduce, XOR, hash and length pattern and forwards to
 * LicenseNoticeStep12.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseNoticeStep11
{
	internal static void Run(ulong seed, string licenseKey, qfmmmr context)
	{
		seed %= (ulong)qfmtyq.kpksvl(769);
		if (seed < (ulong)(long)qfmtyq.kpksvl(770))
		{
			// This uses the same inner threshold index as the first and fifth notice steps.
			if (seed % (ulong)(long)qfmtyq.kpksvl(771) < (ulong)(long)qfmtyq.kpksvl(4))
			{
				seed ^= (ulong)qfmtyq.kpksvl(772);
			}
			int hash = (seed % (ulong)(long)qfmtyq.kpksvl(700)).ToString(qfmtyp.kpksvi(100253)).GetHashCode();
			if ((hash.ToString() + qfmtyp.kpksvi(100195)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				return;
			}
		}
		LicenseNoticeStep12.Run(seed, licenseKey, context);
	}
}
