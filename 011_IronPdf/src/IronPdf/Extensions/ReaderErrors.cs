/*
 * Every overload throws ReaderException, quoting a character or bracketing a stream position, e.g.
 * position 1024 becomes [1024].
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal static class ReaderErrors
	{
		public static void Raise(char character)
		{
			Raise(String.Format(System.Globalization.CultureInfo.InvariantCulture, "'{0}'", character));
		}

		public static void Raise(string message)
		{
			throw new ReaderException(message);
		}

		public static void Raise(string message, Exception innerException)
		{
			throw new ReaderException(message, innerException);
		}

		public static void Raise(long position)
		{
			Raise(String.Format(System.Globalization.CultureInfo.InvariantCulture, "[{0}]", position));
		}
	}
}
