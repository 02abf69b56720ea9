/*
 * First SeedCheck stage: reduces the seed, may return igfdbs(0) != 0 early, and otherwise passes
 * the reduced seed and the key to SeedCheckStage2. Here the key is only forwarded.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
	internal static class SeedCheckStage1
	{
		internal static bool Check(ulong seed, string licenseKey)
		{
			seed %= (ulong)(fvedlp.igfdbs(4240));
			// ulong converts implicitly to decimal, so this comparison is exact for every seed
			// value.
			if (seed < new decimal(fvedlp.igfdbs(123)))
			{
				if (seed % (ulong)(fvedlp.igfdbs(173)) < (ulong)(fvedlp.igfdbs(128)))
				{
					seed ^= (ulong)fvedlp.igfdbs(4241);
				}
				ulong value = seed % (ulong)(fvedlp.igfdbs(4242));
				if (string.Concat(value.ToString(fvedlo.igfdbp(444965)), fvedlo.igfdbp(444971)).ToArray().Count() < fvedlp.igfdbs(3))
				{
					return fvedlp.igfdbs(0) != 0;
				}
			}
			return SeedCheckStage2.Check(seed, licenseKey);
		}
	}
}
