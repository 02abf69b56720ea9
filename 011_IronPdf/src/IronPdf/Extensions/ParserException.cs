/*
 * Exception type for parser errors, which can be raised with no data, with a message, or by
 * wrapping another exception under an empty message.
 */
using System;

namespace IronPdf.Extensions
{
	internal class ParserException : Exception
	{
		public ParserException()
		{
		}

		public ParserException(Exception innerException)
			: base(string.Empty, innerException)
		{
		}

		public ParserException(string message)
			: base(message)
		{
		}
	}
}
