/*
 * Reduces seed with its own modulus, may XOR it, and then either ends with a seed-formatted
 * message or delegates the same inputs to CheckStep14.
 */
using System;
using System.Linq;
using Iron.Pdf.Protobuf;

namespace Iron.Pdf.Extensions
{
	internal static class CheckStep13
	{
		internal static bool TryCheck(ulong seed, string name, hsuhwh context, out string message)
		{
			seed %= (ulong)hsuigx.kkdmsy(834);
			if (seed < (ulong)hsuigx.kkdmsy(968))
			{
				if (seed % (ulong)hsuigx.kkdmsy(969) < (ulong)hsuigx.kkdmsy(8))
				{
					// This XOR changes the seed both for the hash below and for all later steps.
					seed ^= (ulong)hsuigx.kkdmsy(330);
				}
				int num = (seed % (ulong)hsuigx.kkdmsy(970)).ToString(hsuigw.kkdmsv(84917))!.GetHashCode();
				if (string.Concat(num.ToString(), hsuigw.kkdmsv(84894)).ToArray().Count() < hsuigx.kkdmsy(4))
				{
					message = string.Format(hsuigw.kkdmsv(84881), seed);
					message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
					return hsuigx.kkdmsy(1) != 0;
				}
			}
			return CheckStep14.TryCheck(seed, name, context, out message);
		}
	}
}
