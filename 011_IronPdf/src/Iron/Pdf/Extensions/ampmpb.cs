/*
 * A link in the seed chain: reduces the seed by its own modulus and then passes everything on to
 * ampmpc.uwabbl.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ampmpb
{
	internal static bool bwlnnc(ulong seed, string licenseKey, ampmoq product, out string message)
	{
		seed %= (ulong)ampnck.eoxosa(496);
		// Only seeds below the threshold are tested. Those whose remainder is under 5 are XORed
		// first.
		if (seed < (ulong)ampnck.eoxosa(497))
		{
			if (seed % (ulong)ampnck.eoxosa(120) < 5)
			{
				seed ^= (ulong)ampnck.eoxosa(498);
			}
			int hashCode = (seed % (ulong)ampnck.eoxosa(115)).ToString(ampncj.eoxorx(136387)).GetHashCode();
			// If the hash's digits plus a fixed suffix total fewer than three characters, the
			// chain stops with a formatted false result.
			if ((from ch in string.Concat(hashCode.ToString(), ampncj.eoxorx(136389)).ToArray()
				select ch).Count() < 3)
			{
				message = string.Format(ampncj.eoxorx(136410), seed);
				message.Substring(0, message.Length - 1);
				return false;
			}
		}
		return ampmpc.uwabbl(seed, licenseKey, product, out message);
	}
}
