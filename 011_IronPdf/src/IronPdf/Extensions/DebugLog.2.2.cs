namespace IronPdf.Extensions
{
	internal static class DebugLog
	{
		public static void Write(string format, params object[] args)
		{
		}
	}
}
