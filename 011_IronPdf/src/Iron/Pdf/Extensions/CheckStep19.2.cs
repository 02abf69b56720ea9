/*
 * Reduces seed modulo its own constant and either stops with a seed-formatted message or forwards
 * the reduced seed, name and context unchanged otherwise to CheckStep20.
 */
using System;
using System.Linq;
using Iron.Pdf.Protobuf;

namespace Iron.Pdf.Extensions
{
	internal static class CheckStep19
	{
		internal static bool TryCheck(ulong seed, string name, hsuhwh context, out string message)
		{
			seed %= (ulong)hsuigx.kkdmsy(990);
			if (seed < (ulong)hsuigx.kkdmsy(991))
			{
				if (seed % (ulong)hsuigx.kkdmsy(992) < (ulong)hsuigx.kkdmsy(2))
				{
					seed ^= (ulong)hsuigx.kkdmsy(993);
				}
				// string.GetHashCode need not be stable between processes, so this value and the
				// branch it picks can vary per run.
				int num = (seed % (ulong)hsuigx.kkdmsy(188)).ToString(hsuigw.kkdmsv(95562))!.GetHashCode();
				if (string.Concat(num.ToString(), hsuigw.kkdmsv(95583)).ToArray().Count() < hsuigx.kkdmsy(4))
				{
					message = string.Format(hsuigw.kkdmsv(95574), seed);
					message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
					return hsuigx.kkdmsy(1) != 0;
				}
			}
			return CheckStep20.TryCheck(seed, name, context, out message);
		}
	}
}
