/*
 * One link of the TryCheck chain that bounds seed and either concludes with a message formatted
 * from seed or passes everything on to CheckStep15.
 */
using System;
using System.Linq;
using Iron.Pdf.Protobuf;

namespace Iron.Pdf.Extensions
{
	internal static class CheckStep14
	{
		internal static bool TryCheck(ulong seed, string name, hsuhwh context, out string message)
		{
			seed %= (ulong)hsuigx.kkdmsy(971);
			if (seed < (ulong)hsuigx.kkdmsy(972))
			{
				if (seed % (ulong)hsuigx.kkdmsy(973) < (ulong)hsuigx.kkdmsy(64))
				{
					seed ^= (ulong)hsuigx.kkdmsy(974);
				}
				// string.GetHashCode need not be stable between processes, so the outcome of the
				// next test may differ between runs.
				int num = (seed % (ulong)hsuigx.kkdmsy(327)).ToString(hsuigw.kkdmsv(84580))!.GetHashCode();
				if (string.Concat(num.ToString(), hsuigw.kkdmsv(84552)).ToArray().Count() < hsuigx.kkdmsy(4))
				{
					message = string.Format(hsuigw.kkdmsv(84545), seed);
					message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
					return hsuigx.kkdmsy(1) != 0;
				}
			}
			return CheckStep15.TryCheck(seed, name, context, out message);
		}
	}
}
