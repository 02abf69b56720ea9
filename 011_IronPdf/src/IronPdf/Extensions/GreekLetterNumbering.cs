/*
 * Turns an int into a letter sequence in bijective positional form. It first finds how many
 * characters the result needs, then fills the digits from right to left and maps each digit to a
 * character. The lowerCase flag changes only the base character offset added to each digit, and
 * every character then passes through mumduw.rdexxk.
 */
using System;
using global::System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using global::System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
	internal static class GreekLetterNumbering
	{
		public static string Format(int number)
		{
			return FormatLowerCase(number);
		}

		public static string FormatLowerCase(int number)
		{
			return Format(number, mumfwq.eyypbk(1) != 0);
		}

		public static string Format(int number, bool lowerCase)
		{
			// Inputs below this threshold return an empty string instead of throwing, unlike
			// LatinLetterNumbering.
			if (number < mumfwq.eyypbk(1))
			{
				return string.Empty;
			}

			number -= mumfwq.eyypbk(1);
			int num = mumfwq.eyypbk(1);
			int item = mumfwq.eyypbk(0);
			int range = mumfwq.eyypbk(82);
			// Each pass adds the block size for the current length to item and multiplies range by
			// the radix, so the loop stops at the first length whose block contains number, and
			// num ends as that length.
			for (; number >= range + item; item += range, range *= mumfwq.eyypbk(82))
			{
				num += mumfwq.eyypbk(1);
			}

			// remainder is the position inside the block of num-character strings, so it is
			// written with exactly num digits, including leading ones.
			int remainder = number - item;
			char[] array = new char[num];
			while (num > mumfwq.eyypbk(0))
			{
				num -= mumfwq.eyypbk(1);
				array[num] = (char)(remainder % mumfwq.eyypbk(82));
				// Digits above this threshold are moved up by one code point, which skips one
				// character in the run.
				if (array[num] > mumfwq.eyypbk(37))
				{
					array[num]++;
				}
				array[num] += (char)(lowerCase ? mumfwq.eyypbk(2929) : mumfwq.eyypbk(2906));
				// mumduw.rdexxk has the final say on each character after the offset is added.
				array[num] = mumduw.rdexxk(array[num]);
				remainder /= mumfwq.eyypbk(82);
			}

			return new string(array);
		}

		public static string FormatUpperCase(int number)
		{
			// This uppercases the lowercase form with the invariant culture and does not call
			// Format(number, false).
			return FormatLowerCase(number).ToUpper(System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
