/*
 * Static bit helpers. axwl ANDs a value with itself minus a constant, and eediwp hands value XOR
 * (value minus a constant) to eediwo. Both return a fixed result for zero. Five masks are loaded
 * once in the static constructor.
 */
namespace IronPdf.Extensions
{
	internal static partial class lmbxwr
	{
		private static readonly uint firstMask;

		private static readonly uint secondMask;

		private static readonly uint thirdMask;

		private static readonly uint fourthMask;

		private static readonly uint fifthMask;

		public static bool axwl(uint value)
		{
			if (value != 0)
			{
				return ((int)value & (int)value - lmbyhb.ykscjw(1)) == lmbyhb.ykscjw(0);
			}
			return lmbyhb.ykscjw(0) != 0;
		}

		public static int eediwp(uint value)
		{
			if (value == 0)
			{
				return lmbyhb.ykscjw(0);
			}
			return eediwo(value ^ (value - (uint)lmbyhb.ykscjw(1)));
		}

		static lmbxwr()
		{
			firstMask = (uint)lmbyhb.ykscjw(608);
			secondMask = (uint)lmbyhb.ykscjw(609);
			thirdMask = (uint)lmbyhb.ykscjw(610);
			fourthMask = (uint)lmbyhb.ykscjw(630);
			fifthMask = (uint)lmbyhb.ykscjw(164);
		}
	}
}
