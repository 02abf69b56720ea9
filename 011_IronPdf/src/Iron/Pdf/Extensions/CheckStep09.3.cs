/*
 * Shrinks seed by its own modulus and either ends with a message formatted from seed or sends the
 * reduced seed, name and context to CheckStep10.
 */
using System;
using System.Linq;
using Iron.Pdf.Protobuf;

namespace Iron.Pdf.Extensions
{
	internal static class CheckStep09
	{
		internal static bool TryCheck(ulong seed, string name, hsuhwh context, out string message)
		{
			seed %= (ulong)hsuigx.kkdmsy(953);
			if (seed < (ulong)hsuigx.kkdmsy(954))
			{
				if (seed % (ulong)hsuigx.kkdmsy(299) < (ulong)hsuigx.kkdmsy(9))
				{
					seed ^= (ulong)hsuigx.kkdmsy(955);
				}
				// string.GetHashCode need not be stable between processes, so this hash, and the
				// branch taken, can vary per run.
				int num = (seed % (ulong)hsuigx.kkdmsy(956)).ToString(hsuigw.kkdmsv(84119))!.GetHashCode();
				if (string.Concat(num.ToString(), hsuigw.kkdmsv(84862)).ToArray().Count() < hsuigx.kkdmsy(4))
				{
					message = string.Format(hsuigw.kkdmsv(84807), seed);
					message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
					return hsuigx.kkdmsy(1) != 0;
				}
			}
			return CheckStep10.TryCheck(seed, name, context, out message);
		}
	}
}
