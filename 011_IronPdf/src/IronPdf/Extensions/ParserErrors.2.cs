/*
 * Builds ParserException messages from a character, a token or plain text and throws them, unless
 * the caller passes ignore as true.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal static class ParserErrors
	{
		public static void Raise(char character)
		{
			// The character is written as its integer code in quotes, e.g. 'A' becomes '65'.
			Raise(String.Format(System.Globalization.CultureInfo.InvariantCulture, "'{0}'", (int)character), false);
		}

		/// <summary>
		/// A call with a single string binds here rather than to the overload with the optional
		/// flag, so the text gets brackets, e.g. obj becomes [obj].
		/// </summary>
		public static void Raise(string token)
		{
			Raise(String.Format(System.Globalization.CultureInfo.InvariantCulture, "[{0}]", token), false);
		}

		public static void Raise(string message, bool ignore = false)
		{
			if (!ignore)
			{
				throw new ParserException(message);
			}
		}

		public static void Raise(string message, Exception innerException)
		{
			throw new ParserException(message, innerException);
		}
	}
}
