/*
 * Offers a string equality check using == and an object overload that does nothing.
 */
namespace IronPdf.Extensions
{
	internal static class DebugChecks
	{
		public static bool Check(string value, string expected)
		{
			return value == expected;
		}

		public static void Check(object value, object expected)
		{
		}
	}
}
