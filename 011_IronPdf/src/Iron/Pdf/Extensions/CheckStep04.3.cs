/*
 * A TryCheck link that applies its own modulus to seed, then either ends with a seed-formatted
 * message or delegates the same inputs to CheckStep05.
 */
using System;
using System.Linq;
using Iron.Pdf.Protobuf;

namespace Iron.Pdf.Extensions
{
	internal static class CheckStep04
	{
		internal static bool TryCheck(ulong seed, string name, hsuhwh context, out string message)
		{
			seed %= (ulong)hsuigx.kkdmsy(932);
			if (seed < (ulong)hsuigx.kkdmsy(933))
			{
				if (seed % (ulong)hsuigx.kkdmsy(583) < (ulong)hsuigx.kkdmsy(18))
				{
					seed ^= (ulong)hsuigx.kkdmsy(934);
				}
				// string.GetHashCode need not be stable between processes, so which branch runs
				// may differ from run to run.
				int num = (seed % (ulong)hsuigx.kkdmsy(935)).ToString(hsuigw.kkdmsv(84140))!.GetHashCode();
				if (string.Concat(num.ToString(), hsuigw.kkdmsv(84128)).ToArray().Count() < hsuigx.kkdmsy(4))
				{
					message = string.Format(hsuigw.kkdmsv(84096), seed);
					message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
					return hsuigx.kkdmsy(1) != 0;
				}
			}
			return CheckStep05.TryCheck(seed, name, context, out message);
		}
	}
}
