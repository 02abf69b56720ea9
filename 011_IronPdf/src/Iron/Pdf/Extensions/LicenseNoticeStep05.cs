/*
 * Fifth notice step. It mutates the seed with its own constants and passes it on to
 * LicenseNoticeStep06.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseNoticeStep05
{
	internal static void Run(ulong seed, string licenseKey, qfmmmr context)
	{
		seed %= (ulong)qfmtyq.kpksvl(743);
		// Only seeds below this threshold go through the XOR and hash test; the rest are forwarded
		// unchanged after the modulo.
		if (seed < (ulong)(long)qfmtyq.kpksvl(744))
		{
			if (seed % (ulong)(long)qfmtyq.kpksvl(281) < (ulong)(long)qfmtyq.kpksvl(4))
			{
				seed ^= (ulong)qfmtyq.kpksvl(745);
			}
			int hash = (seed % (ulong)(long)qfmtyq.kpksvl(746)).ToString(qfmtyp.kpksvi(100266)).GetHashCode();
			if ((hash.ToString() + qfmtyp.kpksvi(100264)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				return;
			}
		}
		LicenseNoticeStep06.Run(seed, licenseKey, context);
	}
}
