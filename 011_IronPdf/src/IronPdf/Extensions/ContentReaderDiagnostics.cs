/*
 * Formats diagnostic messages with the invariant culture and throws nexaor. No method here returns
 * normally, though each is declared void.
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions
{
	internal static class ContentReaderDiagnostics
	{
		public static void HandleUnexpectedCharacter(char ch)
		{
			// The message gets the character's numeric code rather than the character itself.
			ThrowContentReaderException(string.Format(CultureInfo.InvariantCulture, nexayx.ecopfq("", 59471), (int)ch));
		}

		public static void ThrowContentReaderException(string message)
		{
			throw new nexaor(message);
		}

		public static void ThrowContentReaderException(string message, System.Exception innerException)
		{
			throw new nexaor(message, innerException);
		}

		public static void HandleInvalidNumber(long number)
		{
			ThrowContentReaderException(string.Format(CultureInfo.InvariantCulture, nexayx.ecopfq("", 63715), number));
		}
	}
}
