/*
 * Defines byte flags 0 and 1 and checks a byte by comparing it with values returned by
 * jbzaiw.upnwfu(0) and upnwfu(1).
 */
namespace IronPdf.Extensions
{
	internal abstract class ByteRangeCheck
	{
		public const byte FlagOff = 0;

		public const byte FlagOn = 1;

		public static bool IsInRange(byte value)
		{
			if (value >= jbzaiw.upnwfu(0))
			{
				return ((value > jbzaiw.upnwfu(1)) ? 1 : 0) == jbzaiw.upnwfu(0);
			}

			return jbzaiw.upnwfu(0) != 0;
		}
	}
}
