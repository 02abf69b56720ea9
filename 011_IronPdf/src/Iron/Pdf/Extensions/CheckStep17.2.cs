/*
 * Narrows seed with its own modulus and threshold, then either ends the chain with a
 * seed-formatted message or continues through CheckStep18 with the reduced value.
 */
using System;
using System.Linq;
using Iron.Pdf.Protobuf;

namespace Iron.Pdf.Extensions
{
	internal static class CheckStep17
	{
		internal static bool TryCheck(ulong seed, string name, hsuhwh context, out string message)
		{
			// From here seed stays below this divisor, bounding the threshold test and the XOR
			// condition.
			seed %= (ulong)hsuigx.kkdmsy(982);
			if (seed < (ulong)hsuigx.kkdmsy(983))
			{
				if (seed % (ulong)hsuigx.kkdmsy(339) < (ulong)hsuigx.kkdmsy(8))
				{
					seed ^= (ulong)hsuigx.kkdmsy(984);
				}
				int num = (seed % (ulong)hsuigx.kkdmsy(985)).ToString(hsuigw.kkdmsv(84648))!.GetHashCode();
				if (string.Concat(num.ToString(), hsuigw.kkdmsv(84669)).ToArray().Count() < hsuigx.kkdmsy(4))
				{
					message = string.Format(hsuigw.kkdmsv(84660), seed);
					message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
					return hsuigx.kkdmsy(1) != 0;
				}
			}
			return CheckStep18.TryCheck(seed, name, context, out message);
		}
	}
}
