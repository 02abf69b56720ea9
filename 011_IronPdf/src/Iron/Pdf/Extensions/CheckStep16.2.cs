/*
 * A TryCheck step that reduces seed, may XOR it, and either finishes with a message formatted from
 * seed or forwards to CheckStep17 otherwise.
 */
using System;
using System.Linq;
using Iron.Pdf.Protobuf;

namespace Iron.Pdf.Extensions
{
	internal static class CheckStep16
	{
		internal static bool TryCheck(ulong seed, string name, hsuhwh context, out string message)
		{
			seed %= (ulong)hsuigx.kkdmsy(979);
			if (seed < (ulong)hsuigx.kkdmsy(980))
			{
				if (seed % (ulong)hsuigx.kkdmsy(931) < (ulong)hsuigx.kkdmsy(8))
				{
					seed ^= (ulong)hsuigx.kkdmsy(981);
				}
				int num = (seed % (ulong)hsuigx.kkdmsy(221)).ToString(hsuigw.kkdmsv(84734))!.GetHashCode();
				if (string.Concat(num.ToString(), hsuigw.kkdmsv(84674)).ToArray().Count() < hsuigx.kkdmsy(4))
				{
					message = string.Format(hsuigw.kkdmsv(84677), seed);
					message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
					return hsuigx.kkdmsy(1) != 0;
				}
			}
			// CheckStep17 gets the reduced seed, so each step's modulus compounds on the previous
			// one's result.
			return CheckStep17.TryCheck(seed, name, context, out message);
		}
	}
}
