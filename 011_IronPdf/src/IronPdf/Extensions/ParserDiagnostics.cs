/*
 * Formats parser error messages with the invariant culture and throws nexanw, so no method here
 * returns normally.
 */
using System.Globalization;

namespace IronPdf.Extensions
{
	internal static class ParserDiagnostics
	{
		public static void HandleUnexpectedCharacter(char ch)
		{
			ThrowParserException(string.Format(CultureInfo.InvariantCulture, nexayx.ecopfq("", 62056), (int)ch));
		}

		public static void HandleUnexpectedToken(string token)
		{
			// The token string is placed into the message unchanged.
			ThrowParserException(string.Format(CultureInfo.InvariantCulture, nexayx.ecopfq("", 61610), token));
		}

		public static void ThrowParserException(string message)
		{
			throw new nexanw(message);
		}

		public static void ThrowParserException(string message, System.Exception innerException)
		{
			throw new nexanw(message, innerException);
		}
	}
}
