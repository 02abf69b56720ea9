/*
 * A link in the seed chain: reduces the seed by its own modulus and then passes everything on to
 * ampmpe.tpgihw.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ampmpd
{
	internal static bool rqgugc(ulong seed, string licenseKey, ampmoq product, out string message)
	{
		seed %= (ulong)ampnck.eoxosa(503);
		// Only seeds below the threshold are tested. Those whose remainder is under 8 are XORed
		// first.
		if (seed < (ulong)ampnck.eoxosa(504))
		{
			if (seed % (ulong)ampnck.eoxosa(505) < 8)
			{
				seed ^= (ulong)ampnck.eoxosa(506);
			}
			int hashCode = (seed % (ulong)ampnck.eoxosa(507)).ToString(ampncj.eoxorx(136439)).GetHashCode();
			// If the hash's digits plus a fixed suffix total fewer than three characters, the
			// chain stops with a formatted false result.
			if ((from ch in string.Concat(hashCode.ToString(), ampncj.eoxorx(136201)).ToArray()
				select ch).Count() < 3)
			{
				message = string.Format(ampncj.eoxorx(136206), seed);
				message.Substring(0, message.Length - 1);
				return false;
			}
		}
		return ampmpe.tpgihw(seed, licenseKey, product, out message);
	}
}
