/*
 * Applies the shared KeyCheck sequence of modulus, threshold test, optional XOR and length test
 * with its own constants, then either stops with a seed-based message or continues to
 * KeyCheckStage10.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal static class KeyCheckStage9
	{
		internal static bool Check(ulong seed, string licenseKey, string productName, Assembly assembly, out string message)
		{
			seed %= (ulong)(fvedlp.igfdbs(4229));
			if (seed < (ulong)(fvedlp.igfdbs(4230)))
			{
				if (seed % (ulong)(fvedlp.igfdbs(4231)) < (ulong)(fvedlp.igfdbs(31)))
				{
					seed ^= (ulong)fvedlp.igfdbs(4232);
				}
				ulong hashSource = seed % (ulong)(fvedlp.igfdbs(4233));
				int hash = hashSource.ToString(fvedlo.igfdbp(445071)).GetHashCode();
				if (string.Concat(hash.ToString(), fvedlo.igfdbp(445062)).ToArray().Count() < fvedlp.igfdbs(3))
				{
					message = string.Format(fvedlo.igfdbp(445069), seed);
					return fvedlp.igfdbs(0) != 0;
				}
			}
			// Every path assigns message: the early branch formats it from the seed, and this call
			// sets it through its out parameter.
			return KeyCheckStage10.Check(seed, licenseKey, productName, assembly, out message);
		}
	}
}
