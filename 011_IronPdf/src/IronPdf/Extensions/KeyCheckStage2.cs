/*
 * Second KeyCheck stage, reached from KeyCheckStage1, runs the same reduce, test and XOR steps
 * with its own constants. It either returns igfdbs(0) != 0 early with a message or calls
 * KeyCheckStage3.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal static class KeyCheckStage2
	{
		internal static bool Check(ulong seed, string licenseKey, string productName, Assembly assembly, out string message)
		{
			seed %= (ulong)(fvedlp.igfdbs(4200));
			if (seed < (ulong)(fvedlp.igfdbs(4201)))
			{
				if (seed % (ulong)(fvedlp.igfdbs(4202)) < (ulong)(fvedlp.igfdbs(31)))
				{
					seed ^= (ulong)fvedlp.igfdbs(4203);
				}
				ulong hashSource = seed % (ulong)(fvedlp.igfdbs(3194));
				int hash = hashSource.ToString(fvedlo.igfdbp(445262)).GetHashCode();
				// The check counts the characters of the hash text plus a suffix, and a negative
				// hash adds one for its minus sign: -12345 gives six characters.
				if (string.Concat(hash.ToString(), fvedlo.igfdbp(445219)).ToArray().Count() < fvedlp.igfdbs(3))
				{
					message = string.Format(fvedlo.igfdbp(445260), seed);
					return fvedlp.igfdbs(0) != 0;
				}
			}
			return KeyCheckStage3.Check(seed, licenseKey, productName, assembly, out message);
		}
	}
}
