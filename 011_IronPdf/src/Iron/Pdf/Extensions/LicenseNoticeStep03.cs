/*
 * Third notice step. It follows the same reduce, hash and length-test pattern and forwards to
 * LicenseNoticeStep04.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseNoticeStep03
{
	internal static void Run(ulong seed, string licenseKey, qfmmmr context)
	{
		seed %= (ulong)qfmtyq.kpksvl(735);
		if (seed < (ulong)(long)qfmtyq.kpksvl(736))
		{
			if (seed % (ulong)(long)qfmtyq.kpksvl(737) < (ulong)(long)qfmtyq.kpksvl(8))
			{
				seed ^= (ulong)qfmtyq.kpksvl(738);
			}
			// string.GetHashCode is not guaranteed stable across processes, so this length can
			// differ from run to run.
			int hash = (seed % (ulong)(long)qfmtyq.kpksvl(336)).ToString(qfmtyp.kpksvi(100308)).GetHashCode();
			if ((hash.ToString() + qfmtyp.kpksvi(100314)).ToArray().Count() < qfmtyq.kpksvl(4))
			{
				return;
			}
		}
		LicenseNoticeStep04.Run(seed, licenseKey, context);
	}
}
