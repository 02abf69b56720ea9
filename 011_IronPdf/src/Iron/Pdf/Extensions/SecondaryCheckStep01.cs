/*
 * Works like the TryCheck steps but has no result: it reduces seed, may XOR it, and either returns
 * early or passes everything to SecondaryCheckStep02.
 */
using System;
using System.Linq;
using Iron.Pdf.Protobuf;

namespace Iron.Pdf.Extensions
{
	internal static class SecondaryCheckStep01
	{
		internal static void Run(ulong seed, string name, hsuhwh context)
		{
			seed %= (ulong)hsuigx.kkdmsy(1001);
			if (seed < (ulong)hsuigx.kkdmsy(1002))
			{
				if (seed % (ulong)hsuigx.kkdmsy(1003) < (ulong)hsuigx.kkdmsy(65))
				{
					seed ^= (ulong)hsuigx.kkdmsy(1004);
				}
				int num = (seed % (ulong)hsuigx.kkdmsy(1005)).ToString(hsuigw.kkdmsv(95646))!.GetHashCode();
				if ((num.ToString() + hsuigw.kkdmsv(95331)).ToArray().Count() < hsuigx.kkdmsy(4))
				{
					// Returning here skips every later step, including hsuicx.meybxg.
					return;
				}
			}
			SecondaryCheckStep02.Run(seed, name, context);
		}
	}
}
