/*
 * Applies its own modulus and threshold to seed, then either stops the chain with a message
 * formatted from seed or continues through CheckStep12.
 */
using System;
using System.Linq;
using Iron.Pdf.Protobuf;

namespace Iron.Pdf.Extensions
{
	internal static class CheckStep11
	{
		internal static bool TryCheck(ulong seed, string name, hsuhwh context, out string message)
		{
			seed %= (ulong)hsuigx.kkdmsy(961);
			if (seed < (ulong)hsuigx.kkdmsy(962))
			{
				if (seed % (ulong)hsuigx.kkdmsy(471) < (ulong)hsuigx.kkdmsy(8))
				{
					seed ^= (ulong)hsuigx.kkdmsy(963);
				}
				int num = (seed % (ulong)hsuigx.kkdmsy(18)).ToString(hsuigw.kkdmsv(84740))!.GetHashCode();
				if (string.Concat(num.ToString(), hsuigw.kkdmsv(84969)).ToArray().Count() < hsuigx.kkdmsy(4))
				{
					message = string.Format(hsuigw.kkdmsv(84960), seed);
					message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
					return hsuigx.kkdmsy(1) != 0;
				}
			}
			// The value passed on is the reduced, possibly XORed seed, not the one this step
			// received.
			return CheckStep12.TryCheck(seed, name, context, out message);
		}
	}
}
