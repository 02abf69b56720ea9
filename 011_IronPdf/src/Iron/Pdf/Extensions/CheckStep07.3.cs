/*
 * Reduces seed modulo its own constant and either concludes the chain with a message formatted
 * from seed or passes seed, name and context to CheckStep08.
 */
using System;
using System.Linq;
using Iron.Pdf.Protobuf;

namespace Iron.Pdf.Extensions
{
	internal static class CheckStep07
	{
		internal static bool TryCheck(ulong seed, string name, hsuhwh context, out string message)
		{
			// After this line seed is below the divisor, so the threshold test that follows
			// compares a bounded value.
			seed %= (ulong)hsuigx.kkdmsy(945);
			if (seed < (ulong)hsuigx.kkdmsy(946))
			{
				if (seed % (ulong)hsuigx.kkdmsy(947) < (ulong)hsuigx.kkdmsy(9))
				{
					seed ^= (ulong)hsuigx.kkdmsy(948);
				}
				int num = (seed % (ulong)hsuigx.kkdmsy(949)).ToString(hsuigw.kkdmsv(83985))!.GetHashCode();
				if (string.Concat(num.ToString(), hsuigw.kkdmsv(84223)).ToArray().Count() < hsuigx.kkdmsy(4))
				{
					message = string.Format(hsuigw.kkdmsv(84212), seed);
					message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
					return hsuigx.kkdmsy(1) != 0;
				}
			}
			return CheckStep08.TryCheck(seed, name, context, out message);
		}
	}
}
