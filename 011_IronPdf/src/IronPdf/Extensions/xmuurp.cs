/*
 * Value layout of four shorts around a ulong, plus constants and a flag-based selector.
 */
using System.Security;

namespace IronPdf.Extensions
{
	internal struct xmuurp
	{
		public const int qolfez = 2;
		public const int qolffa = 2;
		public const int qolffb = 4;
		public short qolffc;
		public short qolffd;
		public ulong qolffe;
		public short qolfff;
		public short qolffg;

		public static int kcyard(bool enabled)
		{
			// Enabled gives 0, selecting argument 35; disabled selects 5.
			int result = ((!enabled) ? 1 : 0);
			if (result == 0)
			{
				return xmuzqi.dmgoao(35);
			}
			return xmuzqi.dmgoao(5);
		}
	}
}
