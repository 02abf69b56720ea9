/*
 * Turns a positive integer into a label in bijective base notation, using the same length search
 * as AlphabeticNumberFormat. Each digit is shifted past one gap, offset by a starting code chosen
 * by lowerCase, and mapped through jbyzeo.gecbhe. Numbers below the lower bound return an empty
 * string rather than throwing.
 */
using System.Globalization;

namespace IronPdf.Extensions;

internal static class SymbolNumberFormat
{
	public static string Format(int number)
	{
		return FormatLower(number);
	}

	public static string FormatLower(int number)
	{
		return Format(number, lowerCase: true);
	}

	public static string Format(int number, bool lowerCase)
	{
		if (number < jbzaiw.upnwfu(1))
		{
			return string.Empty;
		}
		number -= jbzaiw.upnwfu(1);
		int length = jbzaiw.upnwfu(1);
		int offset = jbzaiw.upnwfu(0);
		int power = jbzaiw.upnwfu(86);
		while (number >= power + offset)
		{
			length += jbzaiw.upnwfu(1);
			offset += power;
			power *= jbzaiw.upnwfu(86);
		}
		int remainder = number - offset;
		char[] array = new char[length];
		while (length > jbzaiw.upnwfu(0))
		{
			length -= jbzaiw.upnwfu(1);
			array[length] = (char)(remainder % jbzaiw.upnwfu(86));
			// Digit values above this threshold are bumped by one, so one code in the range is
			// never produced.
			if (array[length] > jbzaiw.upnwfu(37))
			{
				array[length] = (char)(array[length] + jbzaiw.upnwfu(1));
			}
			// lowerCase selects between two separate starting codes, so lower and upper output
			// come from distinct character ranges rather than from case mapping.
			array[length] = (char)(array[length] + (ushort)(lowerCase ? jbzaiw.upnwfu(1038) : jbzaiw.upnwfu(1015)));
			// The character returned by jbyzeo.gecbhe, not the raw computed code, is what gets
			// stored.
			array[length] = jbyzeo.gecbhe(array[length]);
			remainder /= jbzaiw.upnwfu(86);
		}
		return new string(array);
	}

	public static string FormatUpper(int number)
	{
		return FormatLower(number).ToUpper(CultureInfo.InvariantCulture);
	}
}
