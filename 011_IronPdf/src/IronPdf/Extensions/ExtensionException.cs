/*
 * Sealed internal exception with no extra members; the parameterless constructor leaves the
 * message to Exception's default.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class ExtensionException : Exception
	{
		public ExtensionException()
		{
		}

		public ExtensionException(string message)
			: base(message)
		{
		}

		public ExtensionException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
