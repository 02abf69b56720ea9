/*
 * Checks two strings for value equality with ==; two nulls count as equal.
 */
namespace IronPdf.Extensions
{
	internal static class EqualityChecks
	{
		public static bool Compare(string left, string right)

		{
			return left == right;
		}


		public static void Compare(object left, object right)
		{
		}
	}
}
