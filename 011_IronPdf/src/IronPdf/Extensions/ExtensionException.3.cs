/*
 * A second internal sealed exception of the same shape, whose constructors forward any message and
 * inner exception to Exception.
 */
using System;

#nullable enable

namespace IronPdf.Extensions
{
	internal sealed class ExtensionException : Exception
	{
		public ExtensionException()
		{
		}

		public ExtensionException(string? message)
			: base(message)
		{
		}

		public ExtensionException(string? message, Exception? innerException)
			: base(message, innerException)
		{
		}
	}
}
