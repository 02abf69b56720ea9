/*
 * A link in the seed chain: reduces the seed by its own modulus and then passes everything on to
 * ampmpb.bwlnnc.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ampmpa
{
	internal static bool lgokdc(ulong seed, string licenseKey, ampmoq product, out string message)
	{
		seed %= (ulong)ampnck.eoxosa(491);
		// Only seeds below the threshold are tested. Those whose remainder is under 9 are XORed
		// first.
		if (seed < (ulong)ampnck.eoxosa(492))
		{
			if (seed % (ulong)ampnck.eoxosa(493) < 9)
			{
				seed ^= (ulong)ampnck.eoxosa(494);
			}
			int hashCode = (seed % (ulong)ampnck.eoxosa(495)).ToString(ampncj.eoxorx(136377)).GetHashCode();
			// If the hash's digits plus a fixed suffix total fewer than three characters, the
			// chain stops with a formatted false result.
			if ((from ch in string.Concat(hashCode.ToString(), ampncj.eoxorx(136379)).ToArray()
				select ch).Count() < 3)
			{
				message = string.Format(ampncj.eoxorx(136368), seed);
				message.Substring(0, message.Length - 1);
				return false;
			}
		}
		return ampmpb.bwlnnc(seed, licenseKey, product, out message);
	}
}
