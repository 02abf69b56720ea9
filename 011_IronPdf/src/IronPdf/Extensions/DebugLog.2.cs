/*
 * Provides a Write method that takes a format and arguments; its body is empty, so calls have no
 * effect.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal static class DebugLog
	{
		public static void Write(string format, params object[] args)
		{
		}
	}
}
