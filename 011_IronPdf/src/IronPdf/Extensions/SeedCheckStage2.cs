/*
 * Second SeedCheck stage: reduces the seed, may XOR it and may return early. Otherwise it passes
 * the seed and the key on to SeedCheckStage3.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
	internal static class SeedCheckStage2
	{
		internal static bool Check(ulong seed, string licenseKey)
		{
			seed %= (ulong)(fvedlp.igfdbs(4243));
			if (seed < new decimal(fvedlp.igfdbs(54)))
			{
				if (seed % (ulong)(fvedlp.igfdbs(3586)) < (ulong)(fvedlp.igfdbs(160)))
				{
					seed ^= (ulong)fvedlp.igfdbs(4244);
				}
				ulong value = seed % (ulong)(fvedlp.igfdbs(4245));
				// Unlike the KeyCheck stages, no hash is taken here: the formatted value itself,
				// plus a suffix, is what gets counted.
				if (string.Concat(value.ToString(fvedlo.igfdbp(444984)), fvedlo.igfdbp(444990)).ToArray().Count() < fvedlp.igfdbs(3))
				{
					return fvedlp.igfdbs(0) != 0;
				}
			}
			return SeedCheckStage3.Check(seed, licenseKey);
		}
	}
}
