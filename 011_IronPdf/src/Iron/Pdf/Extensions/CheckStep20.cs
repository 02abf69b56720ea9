/*
 * A TryCheck step that shrinks seed, may XOR it, and either concludes with a message formatted
 * from seed or delegates to CheckStep21 for the next reduction.
 */
using System;
using System.Linq;
using Iron.Pdf.Protobuf;

namespace Iron.Pdf.Extensions
{
	internal static class CheckStep20
	{
		internal static bool TryCheck(ulong seed, string name, hsuhwh context, out string message)
		{
			seed %= (ulong)hsuigx.kkdmsy(994);
			if (seed < (ulong)hsuigx.kkdmsy(223))
			{
				if (seed % (ulong)hsuigx.kkdmsy(314) < (ulong)hsuigx.kkdmsy(2))
				{
					seed ^= (ulong)hsuigx.kkdmsy(995);
				}
				int num = (seed % (ulong)hsuigx.kkdmsy(996)).ToString(hsuigw.kkdmsv(95521))!.GetHashCode();
				// The text counted is never empty, since an int formats to at least one character.
				if (string.Concat(num.ToString(), hsuigw.kkdmsv(95525)).ToArray().Count() < hsuigx.kkdmsy(4))
				{
					message = string.Format(hsuigw.kkdmsv(95494), seed);
					message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
					return hsuigx.kkdmsy(1) != 0;
				}
			}
			return CheckStep21.TryCheck(seed, name, context, out message);
		}
	}
}
