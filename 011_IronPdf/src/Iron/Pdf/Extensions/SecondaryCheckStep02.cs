/*
 * Final reducing step of the secondary chain. Unless it returns early, it hands the reduced,
 * possibly XORed seed with name and context to hsuicx.meybxg.
 */
using System;
using System.Linq;
using Iron.Pdf.Protobuf;

namespace Iron.Pdf.Extensions
{
	internal static class SecondaryCheckStep02
	{
		internal static void Run(ulong seed, string name, hsuhwh context)
		{
			seed %= (ulong)hsuigx.kkdmsy(1006);
			if (seed < (ulong)hsuigx.kkdmsy(1007))
			{
				if (seed % (ulong)hsuigx.kkdmsy(465) < (ulong)hsuigx.kkdmsy(8))
				{
					seed ^= (ulong)hsuigx.kkdmsy(1008);
				}
				// string.GetHashCode need not be stable between processes, so whether the early
				// return happens can vary.
				int num = (seed % (ulong)hsuigx.kkdmsy(1009)).ToString(hsuigw.kkdmsv(95355))!.GetHashCode();
				if ((num.ToString() + hsuigw.kkdmsv(95359)).ToArray().Count() < hsuigx.kkdmsy(4))
				{
					return;
				}
			}
			hsuicx.meybxg(seed, name, context);
		}
	}
}
