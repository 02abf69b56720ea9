/*
 * Converts an int into a letter sequence in bijective positional form. It uses the same
 * digit-count search and right-to-left digit fill as GreekLetterNumbering, but with one contiguous
 * character run and no per-character mapping.
 */
using System;
using global::System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using global::System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
	internal static class LatinLetterNumbering
	{
		public static string Format(int number)
		{
			return FormatLowerCase(number);
		}

		public static string FormatLowerCase(int number)
		{
			// Unlike the Greek variant, input below the threshold throws FormatException instead
			// of returning an empty string.
			if (number < mumfwq.eyypbk(1))
			{
				throw new FormatException(mumfwt.eyypbu("", 61892));
			}

			number -= mumfwq.eyypbk(1);
			int num = mumfwq.eyypbk(1);
			int item = mumfwq.eyypbk(0);
			int range = mumfwq.eyypbk(84);
			// The loop grows the result length until number falls inside the block of strings of
			// that length, and item counts all shorter strings.
			for (; number >= range + item; item += range, range *= mumfwq.eyypbk(84))
			{
				num += mumfwq.eyypbk(1);
			}

			int remainder = number - item;
			char[] array = new char[num];
			while (num > mumfwq.eyypbk(0))
			{
				num -= mumfwq.eyypbk(1);
				// Each digit is added to one fixed base character code, so every output character
				// comes from a single contiguous run.
				array[num] = (char)(mumfwq.eyypbk(141) + remainder % mumfwq.eyypbk(84));
				remainder /= mumfwq.eyypbk(84);
			}

			return new string(array);
		}

		public static string Format(int number, bool lowerCase)
		{
            // Lowercase output goes through Format, which forwards to FormatLowerCase, and
            // uppercase output uppercases that same result.
            if (lowerCase)
			{
				return Format(number);
			}

			return FormatUpperCase(number);
		}

		public static string FormatUpperCase(int number)
		{
			return FormatLowerCase(number).ToUpper(System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
