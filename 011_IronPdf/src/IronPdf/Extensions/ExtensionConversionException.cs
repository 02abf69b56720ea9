/*
 * Internal sealed exception with the three usual constructors, each passing its optional message
 * and inner exception straight to the base Exception.
 */
using System;

#nullable enable

namespace IronPdf.Extensions
{
	internal sealed class ExtensionConversionException : Exception
	{
		public ExtensionConversionException()
		{
		}

		public ExtensionConversionException(string? message)
			: base(message)
		{
		}

		public ExtensionConversionException(string? message, Exception? innerException)
			: base(message, innerException)
		{
		}
	}
}
