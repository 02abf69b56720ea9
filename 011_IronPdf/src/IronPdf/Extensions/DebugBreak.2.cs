/*
 * Both Break overloads end in an empty body, so calling either has no effect.
 */
namespace IronPdf.Extensions
{
	internal static class DebugBreak
	{
		public static void Break()
		{
			Break(nexayw.uugero(0) != 0);
		}

		public static void Break(bool always)
		{
		}
	}
}
