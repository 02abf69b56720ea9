/*
 * Converts a positive integer to a label in bijective base notation, where each character is a
 * fixed starting code plus a digit. FormatLower does the work; the other methods either forward to
 * it or uppercase its result with the invariant culture.
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions;

internal static class AlphabeticNumberFormat
{
	public static string Format(int number)
	{
		return FormatLower(number);
	}

	public static string FormatLower(int number)
	{
		// Numbers below the lower bound throw a FormatException with an empty message instead of
		// producing text.
		if (number < jbzaiw.upnwfu(1))
		{
			throw new FormatException("");
		}
		number -= jbzaiw.upnwfu(1);
		int length = jbzaiw.upnwfu(1);
		int offset = jbzaiw.upnwfu(0);
		int power = jbzaiw.upnwfu(88);
		// Each pass adds one character and skips the block of all shorter labels, so remainder
		// becomes the position among labels of the final length.
		while (number >= power + offset)
		{
			length += jbzaiw.upnwfu(1);
			offset += power;
			power *= jbzaiw.upnwfu(88);
		}
		int remainder = number - offset;
		char[] array = new char[length];
		while (length > jbzaiw.upnwfu(0))
		{
			length -= jbzaiw.upnwfu(1);
			array[length] = (char)(jbzaiw.upnwfu(144) + remainder % jbzaiw.upnwfu(88));
			remainder /= jbzaiw.upnwfu(88);
		}
		return new string(array);
	}

	public static string Format(int number, bool lowerCase)
	{
		if (lowerCase)
		{
			return Format(number);
		}
		return FormatUpper(number);
	}

	public static string FormatUpper(int number)
	{
		return FormatLower(number).ToUpper(CultureInfo.InvariantCulture);
	}
}
