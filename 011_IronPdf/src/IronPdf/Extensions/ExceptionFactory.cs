/*
 * Helpers that create NotImplementedException instances, with or without a message.
 */
using System;

namespace IronPdf.Extensions
{
	static class ExceptionFactory
	{
		internal static Exception NotImplemented => new NotImplementedException();
		internal static Exception NotImplementedWithMessage(string message) => new NotImplementedException(message);
	}
}
