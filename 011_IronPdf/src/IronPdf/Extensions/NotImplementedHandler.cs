/*
 * Reports an unsupported feature according to the mode in DiagnosticSettings: ignore it, pass the
 * message to DebugLog, or throw NotImplementedException.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal static class NotImplementedHandler
	{
		public static void Report(string feature)
		{
			string text = "Not Implemented: " + feature;
			switch (DiagnosticSettings.NotImplementedBehavior)
			{
				case NotImplementedBehavior.Ignore:
					return;
				case NotImplementedBehavior.Log:
					DebugLog.Write(text, System.Array.Empty<object>());
					return;
				case NotImplementedBehavior.Throw:
					// Throw always throws, so the return after it is never reached.
					Throw(text);
					return;
			}
			// Any enum value outside the three handled cases lands here and raises
			// InternalException.
			throw new InternalException();
		}

		public static void Throw(string message)
		{
			throw new NotImplementedException(message);
		}
	}
}
