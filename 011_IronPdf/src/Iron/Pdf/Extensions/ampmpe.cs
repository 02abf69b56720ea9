/*
 * A link in the seed chain: reduces the seed by its own modulus and then passes everything on to
 * ampmpf.qulrgn.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ampmpe
{
	internal static bool tpgihw(ulong seed, string licenseKey, ampmoq product, out string message)
	{
		seed %= (ulong)ampnck.eoxosa(508);
		// Only seeds below the threshold are tested. Those whose remainder is under 5 are XORed
		// first.
		if (seed < (ulong)ampnck.eoxosa(509))
		{
			if (seed % (ulong)ampnck.eoxosa(181) < 5)
			{
				seed ^= (ulong)ampnck.eoxosa(510);
			}
			int hashCode = (seed % (ulong)ampnck.eoxosa(511)).ToString(ampncj.eoxorx(136222)).GetHashCode();
			// If the hash's digits plus a fixed suffix total fewer than three characters, the
			// chain stops with a formatted false result.
			if ((from ch in string.Concat(hashCode.ToString(), ampncj.eoxorx(136208)).ToArray()
				select ch).Count() < 3)
			{
				message = string.Format(ampncj.eoxorx(136233), seed);
				message.Substring(0, message.Length - 1);
				return false;
			}
		}
		return ampmpf.qulrgn(seed, licenseKey, product, out message);
	}
}
