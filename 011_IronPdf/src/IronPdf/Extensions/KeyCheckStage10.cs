/*
 * Applies the same reduce, test and XOR steps as the earlier KeyCheck stages with its own
 * constants, then either returns early with a message built from the seed or forwards everything
 * to KeyCheckStage11.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal static class KeyCheckStage10
	{
		internal static bool Check(ulong seed, string licenseKey, string productName, Assembly assembly, out string message)
		{
			seed %= (ulong)(fvedlp.igfdbs(4234));
			if (seed < (ulong)(fvedlp.igfdbs(4235)))
			{
				if (seed % (ulong)(fvedlp.igfdbs(4236)) < (ulong)(fvedlp.igfdbs(31)))
				{
					seed ^= (ulong)fvedlp.igfdbs(4237);
				}
				ulong hashSource = seed % (ulong)(fvedlp.igfdbs(4238));
				// On .NET Core, string.GetHashCode varies from one process to the next, so this
				// hash need not repeat between runs.
				int hash = hashSource.ToString(fvedlo.igfdbp(445045)).GetHashCode();
				if (string.Concat(hash.ToString(), fvedlo.igfdbp(445036)).ToArray().Count() < fvedlp.igfdbs(3))
				{
					message = string.Format(fvedlo.igfdbp(445084), seed);
					return fvedlp.igfdbs(0) != 0;
				}
			}
			return KeyCheckStage11.Check(seed, licenseKey, productName, assembly, out message);
		}
	}
}
