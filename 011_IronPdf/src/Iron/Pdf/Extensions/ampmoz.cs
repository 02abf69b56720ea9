/*
 * One link in the seed chain: reduces the seed by a modulus and then hands seed, key and product
 * to ampmpa.lgokdc.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ampmoz
{
	internal static bool saxpxi(ulong seed, string licenseKey, ampmoq product, out string message)
	{
		seed %= (ulong)ampnck.eoxosa(487);
		// Only seeds below the threshold are tested. Those whose remainder is under 4 are XORed
		// first.
		if (seed < (ulong)ampnck.eoxosa(488))
		{
			if (seed % (ulong)ampnck.eoxosa(489) < 4)
			{
				seed ^= (ulong)ampnck.eoxosa(490);
			}
			int hashCode = (seed % (ulong)ampnck.eoxosa(23)).ToString(ampncj.eoxorx(136351)).GetHashCode();
			// If the hash's digits plus a fixed suffix total fewer than three characters, the
			// chain stops with a formatted false result.
			if ((from ch in string.Concat(hashCode.ToString(), ampncj.eoxorx(136337)).ToArray()
				select ch).Count() < 3)
			{
				message = string.Format(ampncj.eoxorx(136342), seed);
				message.Substring(0, message.Length - 1);
				return false;
			}
		}
		return ampmpa.lgokdc(seed, licenseKey, product, out message);
	}
}
