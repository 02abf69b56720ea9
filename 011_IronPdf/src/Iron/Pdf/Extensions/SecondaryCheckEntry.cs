/*
 * Starts the secondary Run chain with a seed taken from hsuigx.kkdmsy(1000).
 */
using Iron.Pdf.Protobuf;

namespace Iron.Pdf.Extensions
{
	internal static class SecondaryCheckEntry
	{
		public static void Run(string name, hsuhwh context)
		{
			ulong num = (ulong)hsuigx.kkdmsy(1000);
			SecondaryCheckStep01.Run(num, name, context);
		}
	}
}
