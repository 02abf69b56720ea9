/*
 * One link of the TryCheck chain: it reduces seed, may XOR it, and either stops with a
 * seed-formatted message or forwards to CheckStep07.
 */
using System;
using System.Linq;
using Iron.Pdf.Protobuf;

namespace Iron.Pdf.Extensions
{
	internal static class CheckStep06
	{
		internal static bool TryCheck(ulong seed, string name, hsuhwh context, out string message)
		{
			seed %= (ulong)hsuigx.kkdmsy(941);
			if (seed < (ulong)hsuigx.kkdmsy(942))
			{
				if (seed % (ulong)hsuigx.kkdmsy(943) < (ulong)hsuigx.kkdmsy(65))
				{
					seed ^= (ulong)hsuigx.kkdmsy(944);
				}
				int num = (seed % (ulong)hsuigx.kkdmsy(320)).ToString(hsuigw.kkdmsv(84003))!.GetHashCode();
				if (string.Concat(num.ToString(), hsuigw.kkdmsv(84024)).ToArray().Count() < hsuigx.kkdmsy(4))
				{
					message = string.Format(hsuigw.kkdmsv(83971), seed);
					message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
					return hsuigx.kkdmsy(1) != 0;
				}
			}
			// CheckStep07 receives the reduced seed, so its own modulus acts on this value, not
			// the original.
			return CheckStep07.TryCheck(seed, name, context, out message);
		}
	}
}
