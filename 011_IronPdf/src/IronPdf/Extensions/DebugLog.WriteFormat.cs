/*
 * Write accepts a format and arguments but ignores both and does nothing.
 */
namespace IronPdf.Extensions
{
	internal static partial class DebugLog
	{
		public static void Write(string format, params object[] args)
		{
		}
	}
}
