/*
 * Holds four short fields, one ulong field and three integer constants, plus a static helper that
 * picks one of two vswqqf.ymnhmm lookups from a boolean.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal struct vswlrm
	{
		/// <summary>
		/// True gives num 0 and passes 37 to vswqqf.ymnhmm; false passes 8.
		/// </summary>
		public static int kmatiw(bool flag)
		{
			int num;
			if (flag)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int result;
			if (num == 0)
			{
				result = vswqqf.ymnhmm(37);
			}
			else
			{
				result = vswqqf.ymnhmm(8);
			}
			return result;
		}

		public const int befvto = 2;

		public const int befvtp = 2;

		public const int befvtq = 4;

		public short befvtr;

		public short befvts;

		public ulong befvtt;

		public short befvtu;

		public short befvtv;
	}
}
