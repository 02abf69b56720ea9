/*
 * Last SeedCheck stage: after the usual reduce, test and XOR steps it hands the seed and key to
 * fvdydq.cjydot. That result becomes the result of the whole SeedCheck chain unless a stage
 * returned early.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
	internal static class SeedCheckStage4
	{
		internal static bool Check(ulong seed, string licenseKey)
		{
			seed %= (ulong)(fvedlp.igfdbs(2860));
			if (seed < new decimal(fvedlp.igfdbs(35)))
			{
				if (seed % (ulong)(fvedlp.igfdbs(3194)) < (ulong)(fvedlp.igfdbs(155)))
				{
					seed ^= (ulong)fvedlp.igfdbs(4248);
				}
				// For example, a seed of 47 with a divisor of 10 leaves the value 7, whose text is
				// one character long before the suffix.
				ulong value = seed % (ulong)(fvedlp.igfdbs(4249));
				if (string.Concat(value.ToString(fvedlo.igfdbp(444902)), fvedlo.igfdbp(444900)).ToArray().Count() < fvedlp.igfdbs(3))
				{
					return fvedlp.igfdbs(0) != 0;
				}
			}
			return fvdydq.cjydot(seed, licenseKey);
		}
	}
}
