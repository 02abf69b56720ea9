/*
 * A link in the seed chain: reduces the seed by its own modulus and then passes everything on to
 * ampmph.pjhvfx.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ampmpg
{
	internal static bool jotxky(ulong seed, string licenseKey, ampmoq product, out string message)
	{
		seed %= (ulong)ampnck.eoxosa(515);
		// Only seeds below the threshold are tested. Those whose remainder is under 12 are XORed
		// first.
		if (seed < (ulong)ampnck.eoxosa(516))
		{
			if (seed % (ulong)ampnck.eoxosa(272) < 12)
			{
				seed ^= (ulong)ampnck.eoxosa(517);
			}
			int hashCode = (seed % (ulong)ampnck.eoxosa(518)).ToString(ampncj.eoxorx(136258)).GetHashCode();
			// If the hash's digits plus a fixed suffix total fewer than three characters, the
			// chain stops with a formatted false result.
			if ((from ch in string.Concat(hashCode.ToString(), ampncj.eoxorx(136260)).ToArray()
				select ch).Count() < 3)
			{
				message = string.Format(ampncj.eoxorx(136285), seed);
				message.Substring(0, message.Length - 1);
				return false;
			}
		}
		return ampmph.pjhvfx(seed, licenseKey, product, out message);
	}
}
