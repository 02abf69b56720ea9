/*
 * Third KeyCheck stage: reduces and tests the seed as the first two stages do, then leaves the
 * KeyCheckStage chain for fvdydd.lbmjpi, which receives the reduced seed together with the key,
 * product name and assembly.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal static class KeyCheckStage3
	{
		internal static bool Check(ulong seed, string licenseKey, string productName, Assembly assembly, out string message)
		{
			// After this modulus the seed is smaller than the divisor, so every later test in this
			// method works on that smaller range.
			seed %= (ulong)(fvedlp.igfdbs(4204));
			if (seed < (ulong)(fvedlp.igfdbs(4205)))
			{
				if (seed % (ulong)(fvedlp.igfdbs(2960)) < (ulong)(fvedlp.igfdbs(58)))
				{
					seed ^= (ulong)fvedlp.igfdbs(4206);
				}
				ulong hashSource = seed % (ulong)(fvedlp.igfdbs(4207));
				int hash = hashSource.ToString(fvedlo.igfdbp(445228)).GetHashCode();
				if (string.Concat(hash.ToString(), fvedlo.igfdbp(445227)).ToArray().Count() < fvedlp.igfdbs(3))
				{
					message = string.Format(fvedlo.igfdbp(445234), seed);
					return fvedlp.igfdbs(0) != 0;
				}
			}
			return fvdydd.lbmjpi(seed, licenseKey, productName, assembly, out message);
		}
	}
}
