/*
 * A TryCheck step that narrows seed and either returns a message formatted from it or forwards
 * seed, name and context to CheckStep13 for further reduction.
 */
using System;
using System.Linq;
using Iron.Pdf.Protobuf;

namespace Iron.Pdf.Extensions
{
	internal static class CheckStep12
	{
		internal static bool TryCheck(ulong seed, string name, hsuhwh context, out string message)
		{
			// Seed is now below this divisor, which bounds every comparison and remainder computed
			// after it.
			seed %= (ulong)hsuigx.kkdmsy(964);
			if (seed < (ulong)hsuigx.kkdmsy(35))
			{
				if (seed % (ulong)hsuigx.kkdmsy(965) < (ulong)hsuigx.kkdmsy(88))
				{
					seed ^= (ulong)hsuigx.kkdmsy(966);
				}
				int num = (seed % (ulong)hsuigx.kkdmsy(967)).ToString(hsuigw.kkdmsv(84977))!.GetHashCode();
				if (string.Concat(num.ToString(), hsuigw.kkdmsv(84981)).ToArray().Count() < hsuigx.kkdmsy(4))
				{
					message = string.Format(hsuigw.kkdmsv(84945), seed);
					message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
					return hsuigx.kkdmsy(1) != 0;
				}
			}
			return CheckStep13.TryCheck(seed, name, context, out message);
		}
	}
}
