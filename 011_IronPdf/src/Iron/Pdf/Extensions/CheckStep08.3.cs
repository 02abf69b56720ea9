/*
 * A TryCheck step that bounds seed with a modulus, optionally XORs it, and either returns a
 * seed-formatted message or hands off to CheckStep09.
 */
using System;
using System.Linq;
using Iron.Pdf.Protobuf;

namespace Iron.Pdf.Extensions
{
	internal static class CheckStep08
	{
		internal static bool TryCheck(ulong seed, string name, hsuhwh context, out string message)
		{
			seed %= (ulong)hsuigx.kkdmsy(950);
			if (seed < (ulong)hsuigx.kkdmsy(951))
			{
				if (seed % (ulong)hsuigx.kkdmsy(177) < (ulong)hsuigx.kkdmsy(7))
				{
					// The XOR only runs when the remainder is below the bound, and it alters what
					// later steps see.
					seed ^= (ulong)hsuigx.kkdmsy(952);
				}
				int num = (seed % (ulong)hsuigx.kkdmsy(384)).ToString(hsuigw.kkdmsv(84130))!.GetHashCode();
				if (string.Concat(num.ToString(), hsuigw.kkdmsv(84152)).ToArray().Count() < hsuigx.kkdmsy(4))
				{
					message = string.Format(hsuigw.kkdmsv(84147), seed);
					message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
					return hsuigx.kkdmsy(1) != 0;
				}
			}
			return CheckStep09.TryCheck(seed, name, context, out message);
		}
	}
}
