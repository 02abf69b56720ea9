/*
 * Reduces seed by its own modulus and then either ends the TryCheck chain with a message formatted
 * from seed or forwards the reduced seed, name and context to CheckStep02.
 */
using System;
using System.Linq;
using Iron.Pdf.Protobuf;

namespace Iron.Pdf.Extensions
{
	internal static class CheckStep01
	{
		internal static bool TryCheck(ulong seed, string name, hsuhwh context, out string message)
		{
			seed %= (ulong)hsuigx.kkdmsy(919);
			if (seed < (ulong)hsuigx.kkdmsy(920))
			{
				if (seed % (ulong)hsuigx.kkdmsy(892) < (ulong)hsuigx.kkdmsy(4))
				{
					seed ^= (ulong)hsuigx.kkdmsy(921);
				}
				int num = (seed % (ulong)hsuigx.kkdmsy(922)).ToString(hsuigw.kkdmsv(84037))!.GetHashCode();
				if (string.Concat(num.ToString(), hsuigw.kkdmsv(84001)).ToArray().Count() < hsuigx.kkdmsy(4))
				{
					message = string.Format(hsuigw.kkdmsv(84019), seed);
					message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
					return hsuigx.kkdmsy(1) != 0;
				}
			}
			// The seed forwarded here is the reduced, possibly XORed value, not the caller's
			// original.
			return CheckStep02.TryCheck(seed, name, context, out message);
		}
	}
}
