/*
 * One TryCheck link that shrinks seed with a modulus, may XOR it, and returns early with a
 * seed-formatted message or passes everything on to CheckStep03.
 */
using System;
using System.Linq;
using Iron.Pdf.Protobuf;

namespace Iron.Pdf.Extensions
{
	internal static class CheckStep02
	{
		internal static bool TryCheck(ulong seed, string name, hsuhwh context, out string message)
		{
			// From here on seed is below this divisor, so every later comparison works on that
			// smaller value.
			seed %= (ulong)hsuigx.kkdmsy(923);
			if (seed < (ulong)hsuigx.kkdmsy(924))
			{
				if (seed % (ulong)hsuigx.kkdmsy(925) < (ulong)hsuigx.kkdmsy(7))
				{
					seed ^= (ulong)hsuigx.kkdmsy(853);
				}
				int num = (seed % (ulong)hsuigx.kkdmsy(926)).ToString(hsuigw.kkdmsv(83987))!.GetHashCode();
				if (string.Concat(num.ToString(), hsuigw.kkdmsv(83991)).ToArray().Count() < hsuigx.kkdmsy(4))
				{
					message = string.Format(hsuigw.kkdmsv(84206), seed);
					message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
					return hsuigx.kkdmsy(1) != 0;
				}
			}
			return CheckStep03.TryCheck(seed, name, context, out message);
		}
	}
}
