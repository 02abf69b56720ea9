/*
 * Internal sealed exception adding no state; each constructor hands its message and inner
 * exception unchanged to Exception.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class ExtensionErrorException : Exception
	{
		public ExtensionErrorException()
		{
		}

		public ExtensionErrorException(string message)
			: base(message)
		{
		}

		public ExtensionErrorException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
