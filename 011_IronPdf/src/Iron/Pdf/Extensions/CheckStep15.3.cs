/*
 * Shrinks seed modulo its own constant and either returns a seed-formatted message early or hands
 * the reduced seed, name and context to CheckStep16.
 */
using System;
using System.Linq;
using Iron.Pdf.Protobuf;

namespace Iron.Pdf.Extensions
{
	internal static class CheckStep15
	{
		internal static bool TryCheck(ulong seed, string name, hsuhwh context, out string message)
		{
			seed %= (ulong)hsuigx.kkdmsy(975);
			if (seed < (ulong)hsuigx.kkdmsy(976))
			{
				if (seed % (ulong)hsuigx.kkdmsy(977) < (ulong)hsuigx.kkdmsy(7))
				{
					seed ^= (ulong)hsuigx.kkdmsy(978);
				}
				int num = (seed % (ulong)hsuigx.kkdmsy(25)).ToString(hsuigw.kkdmsv(84516))!.GetHashCode();
				// An int's text has at least one character, so this count starts at one or more.
				if (string.Concat(num.ToString(), hsuigw.kkdmsv(84536)).ToArray().Count() < hsuigx.kkdmsy(4))
				{
					message = string.Format(hsuigw.kkdmsv(84484), seed);
					message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
					return hsuigx.kkdmsy(1) != 0;
				}
			}
			return CheckStep16.TryCheck(seed, name, context, out message);
		}
	}
}
