/*
 * Last TryCheck link. It adds the current millisecond to seed. Once the static triggered flag is
 * set, it formats message from context itself; otherwise hsuifm.xnbydr supplies both message and
 * result.
 */
using System;
using Iron.Pdf.Protobuf;

namespace Iron.Pdf.Extensions
{
	internal static class CheckFinalStep
	{
		/// <summary>
		/// Nothing here clears this flag, so once any call sets it, later calls take the triggered
		/// branch.
		/// </summary>
		internal static bool triggered;

		internal static bool TryCheck(ulong seed, string name, hsuhwh context, out string message)
		{
			seed += (ulong)DateTime.Now.Millisecond;
			string text = seed.ToString() + string.Format(hsuigw.kkdmsv(95658), name, context);
			if (!triggered)
			{
				triggered = text == seed.ToString(hsuigw.kkdmsv(95631));
			}
			if (triggered)
			{
				message = string.Format(hsuigw.kkdmsv(95629), context);
				message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
				return hsuigx.kkdmsy(0) != 0;
			}
			return hsuifm.xnbydr(name, context, out message);
		}
	}
}
