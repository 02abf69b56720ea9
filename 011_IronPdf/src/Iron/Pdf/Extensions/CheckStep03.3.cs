/*
 * Reduces the incoming seed and either finishes with a message formatted from it or hands the
 * reduced seed, name and context to CheckStep04 unchanged otherwise.
 */
using System;
using System.Linq;
using Iron.Pdf.Protobuf;

namespace Iron.Pdf.Extensions
{
	internal static class CheckStep03
	{
		internal static bool TryCheck(ulong seed, string name, hsuhwh context, out string message)
		{
			seed %= (ulong)hsuigx.kkdmsy(927);
			if (seed < (ulong)hsuigx.kkdmsy(928))
			{
				if (seed % (ulong)hsuigx.kkdmsy(929) < (ulong)hsuigx.kkdmsy(4))
				{
					// The XOR changes the seed for this step's hash and for every step after it.
					seed ^= (ulong)hsuigx.kkdmsy(930);
				}
				int num = (seed % (ulong)hsuigx.kkdmsy(931)).ToString(hsuigw.kkdmsv(84214))!.GetHashCode();
				if (string.Concat(num.ToString(), hsuigw.kkdmsv(84165)).ToArray().Count() < hsuigx.kkdmsy(4))
				{
					message = string.Format(hsuigw.kkdmsv(84188), seed);
					message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
					return hsuigx.kkdmsy(1) != 0;
				}
			}
			return CheckStep04.TryCheck(seed, name, context, out message);
		}
	}
}
