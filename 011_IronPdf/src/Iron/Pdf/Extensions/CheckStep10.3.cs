/*
 * One TryCheck link: it reduces seed, may XOR it, and returns a seed-formatted message early or
 * forwards everything unchanged otherwise to CheckStep11.
 */
using System;
using System.Linq;
using Iron.Pdf.Protobuf;

namespace Iron.Pdf.Extensions
{
	internal static class CheckStep10
	{
		internal static bool TryCheck(ulong seed, string name, hsuhwh context, out string message)
		{
			seed %= (ulong)hsuigx.kkdmsy(957);
			if (seed < (ulong)hsuigx.kkdmsy(958))
			{
				if (seed % (ulong)hsuigx.kkdmsy(304) < (ulong)hsuigx.kkdmsy(8))
				{
					seed ^= (ulong)hsuigx.kkdmsy(959);
				}
				int num = (seed % (ulong)hsuigx.kkdmsy(960)).ToString(hsuigw.kkdmsv(84821))!.GetHashCode();
				// The concatenated text is never empty, because an int always formats to at least
				// one character.
				if (string.Concat(num.ToString(), hsuigw.kkdmsv(84798)).ToArray().Count() < hsuigx.kkdmsy(4))
				{
					message = string.Format(hsuigw.kkdmsv(84785), seed);
					message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
					return hsuigx.kkdmsy(1) != 0;
				}
			}
			return CheckStep11.TryCheck(seed, name, context, out message);
		}
	}
}
