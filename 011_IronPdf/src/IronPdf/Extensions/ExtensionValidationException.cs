/*
 * Internal sealed exception whose three constructors mirror Exception's own, passing the message
 * and inner exception through unchanged; either may be null.
 */
using System;

#nullable enable

namespace IronPdf.Extensions
{
	internal sealed class ExtensionValidationException : Exception
	{
		public ExtensionValidationException()
		{
		}

		public ExtensionValidationException(string? message)
			: base(message)
		{
		}

		public ExtensionValidationException(string? message, Exception? innerException)
			: base(message, innerException)
		{
		}
	}
}
