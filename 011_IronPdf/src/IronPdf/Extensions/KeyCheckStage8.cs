/*
 * Repeats the KeyCheck reduce, test and XOR steps with its own constants, then either returns
 * early with a message formatted from the seed or forwards the reduced seed and the key data to
 * KeyCheckStage9.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal static class KeyCheckStage8
	{
		internal static bool Check(ulong seed, string licenseKey, string productName, Assembly assembly, out string message)
		{
			seed %= (ulong)(fvedlp.igfdbs(4224));
			if (seed < (ulong)(fvedlp.igfdbs(4225)))
			{
				if (seed % (ulong)(fvedlp.igfdbs(4226)) < (ulong)(fvedlp.igfdbs(33)))
				{
					seed ^= (ulong)fvedlp.igfdbs(4227);
				}
				ulong hashSource = seed % (ulong)(fvedlp.igfdbs(4228));
				// The hash depends on the format string given to ToString, so changing that string
				// changes which seeds return early.
				int hash = hashSource.ToString(fvedlo.igfdbp(445096)).GetHashCode();
				if (string.Concat(hash.ToString(), fvedlo.igfdbp(445117)).ToArray().Count() < fvedlp.igfdbs(3))
				{
					message = string.Format(fvedlo.igfdbp(445102), seed);
					return fvedlp.igfdbs(0) != 0;
				}
			}
			return KeyCheckStage9.Check(seed, licenseKey, productName, assembly, out message);
		}
	}
}
