/*
 * Internal exception that cannot be subclassed; the two-argument constructor keeps the causing
 * exception as InnerException for callers.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class ExtensionFailureException : Exception
	{
		public ExtensionFailureException()
		{
		}

		public ExtensionFailureException(string message)
			: base(message)
		{
		}

		public ExtensionFailureException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
