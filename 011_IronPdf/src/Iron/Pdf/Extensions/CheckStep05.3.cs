/*
 * Narrows seed with its own modulus and threshold, then either returns a message formatted from
 * seed or continues the chain through CheckStep06.
 */
using System;
using System.Linq;
using Iron.Pdf.Protobuf;

namespace Iron.Pdf.Extensions
{
	internal static class CheckStep05
	{
		internal static bool TryCheck(ulong seed, string name, hsuhwh context, out string message)
		{
			seed %= (ulong)hsuigx.kkdmsy(936);
			if (seed < (ulong)hsuigx.kkdmsy(937))
			{
				if (seed % (ulong)hsuigx.kkdmsy(938) < (ulong)hsuigx.kkdmsy(5))
				{
					seed ^= (ulong)hsuigx.kkdmsy(939);
				}
				int num = (seed % (ulong)hsuigx.kkdmsy(940)).ToString(hsuigw.kkdmsv(84039))!.GetHashCode();
				// An int's text has at least one character, so this count is never zero.
				if (string.Concat(num.ToString(), hsuigw.kkdmsv(84059)).ToArray().Count() < hsuigx.kkdmsy(4))
				{
					message = string.Format(hsuigw.kkdmsv(84050), seed);
					message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
					return hsuigx.kkdmsy(1) != 0;
				}
			}
			return CheckStep06.TryCheck(seed, name, context, out message);
		}
	}
}
