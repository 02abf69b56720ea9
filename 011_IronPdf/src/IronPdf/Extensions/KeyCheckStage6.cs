/*
 * Reduces and tests the seed like the other KeyCheck stages, returning early with a seed-based
 * message when the length test passes, and otherwise hands the reduced seed and the key data to
 * fvdydg.gfxvec.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal static class KeyCheckStage6
	{
		internal static bool Check(ulong seed, string licenseKey, string productName, Assembly assembly, out string message)
		{
			seed %= (ulong)(fvedlp.igfdbs(4216));
			if (seed < (ulong)(fvedlp.igfdbs(4217)))
			{
				// With a divisor of 10 and a bound of 3, for example, seeds 20 to 22 would be
				// XORed and 23 would not.
				if (seed % (ulong)(fvedlp.igfdbs(4218)) < (ulong)(fvedlp.igfdbs(26)))
				{
					seed ^= (ulong)fvedlp.igfdbs(4219);
				}
				ulong hashSource = seed % (ulong)(fvedlp.igfdbs(970));
				int hash = hashSource.ToString(fvedlo.igfdbp(445181)).GetHashCode();
				if (string.Concat(hash.ToString(), fvedlo.igfdbp(445173)).ToArray().Count() < fvedlp.igfdbs(3))
				{
					message = string.Format(fvedlo.igfdbp(445123), seed);
					return fvedlp.igfdbs(0) != 0;
				}
			}
			return fvdydg.gfxvec(seed, licenseKey, productName, assembly, out message);
		}
	}
}
