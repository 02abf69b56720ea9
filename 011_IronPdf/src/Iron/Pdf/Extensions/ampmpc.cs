/*
 * A link in the seed chain: reduces the seed by its own modulus and then passes everything on to
 * ampmpd.rqgugc.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ampmpc
{
	internal static bool uwabbl(ulong seed, string licenseKey, ampmoq product, out string message)
	{
		seed %= (ulong)ampnck.eoxosa(499);
		// Only seeds below the threshold are tested. Those whose remainder is under 9 are XORed
		// first.
		if (seed < (ulong)ampnck.eoxosa(500))
		{
			if (seed % (ulong)ampnck.eoxosa(167) < 9)
			{
				seed ^= (ulong)ampnck.eoxosa(501);
			}
			int hashCode = (seed % (ulong)ampnck.eoxosa(502)).ToString(ampncj.eoxorx(136429)).GetHashCode();
			// If the hash's digits plus a fixed suffix total fewer than three characters, the
			// chain stops with a formatted false result.
			if ((from ch in string.Concat(hashCode.ToString(), ampncj.eoxorx(136431)).ToArray()
				select ch).Count() < 3)
			{
				message = string.Format(ampncj.eoxorx(136420), seed);
				message.Substring(0, message.Length - 1);
				return false;
			}
		}
		return ampmpd.rqgugc(seed, licenseKey, product, out message);
	}
}
