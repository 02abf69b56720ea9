/*
 * One TryCheck link that bounds seed, optionally XORs it, and either returns a message formatted
 * from seed or passes seed, name and context to CheckStep19.
 */
using System;
using System.Linq;
using Iron.Pdf.Protobuf;

namespace Iron.Pdf.Extensions
{
	internal static class CheckStep18
	{
		internal static bool TryCheck(ulong seed, string name, hsuhwh context, out string message)
		{
			seed %= (ulong)hsuigx.kkdmsy(986);
			if (seed < (ulong)hsuigx.kkdmsy(987))
			{
				if (seed % (ulong)hsuigx.kkdmsy(988) < (ulong)hsuigx.kkdmsy(18))
				{
					// The XOR runs only when the remainder is below the bound and changes the seed
					// later steps receive.
					seed ^= (ulong)hsuigx.kkdmsy(702);
				}
				int num = (seed % (ulong)hsuigx.kkdmsy(989)).ToString(hsuigw.kkdmsv(84635))!.GetHashCode();
				if (string.Concat(num.ToString(), hsuigw.kkdmsv(95599)).ToArray().Count() < hsuigx.kkdmsy(4))
				{
					message = string.Format(hsuigw.kkdmsv(95591), seed);
					message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
					return hsuigx.kkdmsy(1) != 0;
				}
			}
			return CheckStep19.TryCheck(seed, name, context, out message);
		}
	}
}
