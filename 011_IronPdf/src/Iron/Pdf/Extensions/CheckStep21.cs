/*
 * Last reducing TryCheck step: it bounds seed and either returns a seed-formatted message or hands
 * the reduced seed, name and context to CheckFinalStep.
 */
using System;
using System.Linq;
using Iron.Pdf.Protobuf;

namespace Iron.Pdf.Extensions
{
	internal static class CheckStep21
	{
		internal static bool TryCheck(ulong seed, string name, hsuhwh context, out string message)
		{
			seed %= (ulong)hsuigx.kkdmsy(997);
			if (seed < (ulong)hsuigx.kkdmsy(492))
			{
				if (seed % (ulong)hsuigx.kkdmsy(260) < (ulong)hsuigx.kkdmsy(5))
				{
					seed ^= (ulong)hsuigx.kkdmsy(998);
				}
				int num = (seed % (ulong)hsuigx.kkdmsy(999)).ToString(hsuigw.kkdmsv(95739))!.GetHashCode();
				if (string.Concat(num.ToString(), hsuigw.kkdmsv(95692)).ToArray().Count() < hsuigx.kkdmsy(4))
				{
					message = string.Format(hsuigw.kkdmsv(95684), seed);
					message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
					return hsuigx.kkdmsy(1) != 0;
				}
			}
			// CheckFinalStep adds the current millisecond to this reduced seed, not to the
			// caller's original value.
			return CheckFinalStep.TryCheck(seed, name, context, out message);
		}
	}
}
