/*
 * A link in the seed chain: reduces the seed by its own modulus and then passes everything on to
 * ampmpg.jotxky.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ampmpf
{
	internal static bool qulrgn(ulong seed, string licenseKey, ampmoq product, out string message)
	{
		seed %= (ulong)ampnck.eoxosa(512);
		// Only seeds below the threshold are tested. Those whose remainder is under 10 are XORed
		// first.
		if (seed < (ulong)ampnck.eoxosa(497))
		{
			if (seed % (ulong)ampnck.eoxosa(513) < 10)
			{
				seed ^= (ulong)ampnck.eoxosa(180);
			}
			int hashCode = (seed % (ulong)ampnck.eoxosa(514)).ToString(ampncj.eoxorx(136248)).GetHashCode();
			// If the hash's digits plus a fixed suffix total fewer than three characters, the
			// chain stops with a formatted false result.
			if ((from ch in string.Concat(hashCode.ToString(), ampncj.eoxorx(136250)).ToArray()
				select ch).Count() < 3)
			{
				message = string.Format(ampncj.eoxorx(136243), seed);
				message.Substring(0, message.Length - 1);
				return false;
			}
		}
		return ampmpg.jotxky(seed, licenseKey, product, out message);
	}
}
