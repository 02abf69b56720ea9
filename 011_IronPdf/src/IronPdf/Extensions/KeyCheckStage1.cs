/*
 * Reduces the seed, may end the check early with a message built from that seed, and otherwise
 * passes the reduced seed with the unchanged key, product name and assembly to KeyCheckStage2.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal static class KeyCheckStage1
	{
		internal static bool Check(ulong seed, string licenseKey, string productName, Assembly assembly, out string message)
		{
			seed %= (ulong)(fvedlp.igfdbs(4195));
			if (seed < (ulong)(fvedlp.igfdbs(4196)))
			{
				if (seed % (ulong)(fvedlp.igfdbs(4197)) < (ulong)(fvedlp.igfdbs(14)))
				{
					seed ^= (ulong)fvedlp.igfdbs(4198);
				}
				ulong hashSource = seed % (ulong)(fvedlp.igfdbs(4199));
				int hash = hashSource.ToString(fvedlo.igfdbp(445296)).GetHashCode();
				if (string.Concat(hash.ToString(), fvedlo.igfdbp(445302)).ToArray().Count() < fvedlp.igfdbs(3))
				{
					message = string.Format(fvedlo.igfdbp(445311), seed);
					return fvedlp.igfdbs(0) != 0;
				}
			}
			// The seed forwarded here is the reduced one, and it has been XORed only when it
			// passed both tests above.
			return KeyCheckStage2.Check(seed, licenseKey, productName, assembly, out message);
		}
	}
}
