/*
 * Tracing hooks for messages and exceptions; Conditional("DEBUG") drops every call from builds
 * without DEBUG, and the bodies are empty.
 */
using System;
using System.Diagnostics;

namespace IronPdf.Extensions
{
	internal static class DebugTrace
	{
		[Conditional("DEBUG")]
		internal static void Trace(string message)
		{
		}

		[Conditional("DEBUG")]
		internal static void Trace(Exception ex)
		{
		}

		[Conditional("DEBUG")]
		internal static void Trace(string message, Exception ex)
		{
		}
	}
}
