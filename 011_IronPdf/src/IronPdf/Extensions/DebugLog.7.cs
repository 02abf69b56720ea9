/*
 * Debug logging entry points marked Conditional("DEBUG"): calls to them are dropped at compile
 * time unless DEBUG is defined, and each body is empty.
 */
using System.Diagnostics;

namespace IronPdf.Extensions
{
	internal static class DebugLog
	{
		[Conditional("DEBUG")]
		internal static void Write(string message)
		{
		}

		[Conditional("DEBUG")]
		internal static void Write(System.Exception exception)
		{
		}

		[Conditional("DEBUG")]
		internal static void Write(string message, System.Exception exception)
		{
		}
	}
}
