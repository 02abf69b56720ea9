/*
 * Second notice step. It reduces and possibly XORs the seed, hashes a formatted remainder, and
 * either stops or continues to LicenseNoticeStep03.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseNoticeStep02
{
	internal static void Run(ulong seed, string licenseKey, qfmmmr context)
	{
		seed %= (ulong)qfmtyq.kpksvl(731);
		// Unlike the check steps, this compares the seed directly as ulong, without decimal
		// conversion.
		if (seed < (ulong)(long)qfmtyq.kpksvl(732))
		{
			if (seed % (ulong)(long)qfmtyq.kpksvl(123) < (ulong)(long)qfmtyq.kpksvl(31))
			{
				seed ^= (ulong)qfmtyq.kpksvl(733);
			}
			int hash = (seed % (ulong)(long)qfmtyq.kpksvl(734)).ToString(qfmtyp.kpksvi(100302)).GetHashCode();
			if ((hash.ToString() + qfmtyp.kpksvi(100300)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				return;
			}
		}
		LicenseNoticeStep03.Run(seed, licenseKey, context);
	}
}
