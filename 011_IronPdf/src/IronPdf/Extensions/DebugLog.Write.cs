/*
 * Logging overloads for a message, an exception, or both; the Conditional("DEBUG") attribute makes
 * the compiler drop every call to them unless DEBUG is defined.
 */
using System;
using System.Diagnostics;

namespace IronPdf.Extensions
{
	internal static partial class DebugLog
	{
		[Conditional("DEBUG")]
		internal static void Write(string message)
		{
		}

		[Conditional("DEBUG")]
		internal static void Write(Exception exception)
		{
		}

		[Conditional("DEBUG")]
		internal static void Write(string message, Exception exception)
		{
		}
	}
}
