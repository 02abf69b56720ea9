/*
 * Produces markup text. Escape turns each character into either a table entry or a numeric code
 * between fixed delimiters, ToHexColor writes a color's three channels, and GetStyleName maps a
 * style number to a fixed string. The static constructor fills the escape table once, before any
 * of these methods can run.
 */
using System;
using System.Text;

namespace IronPdf.Extensions;

internal static class MarkupFormatting
{
	private static readonly string[] escapeTable;

	static MarkupFormatting()
	{
		escapeTable = new string[ggakdd.aibjvo(16)];
		for (int i = ggakdd.aibjvo(0); i < ggakdd.aibjvo(14); i += ggakdd.aibjvo(1))
		{
			escapeTable[i] = string.Format(ggakdc.aibjvo(287391), i);
		}
		for (int j = ggakdd.aibjvo(14); j < ggakdd.aibjvo(36); j += ggakdd.aibjvo(1))
		{
			escapeTable[j] = string.Format(ggakdc.aibjvo(287382), j);
		}
		for (int k = ggakdd.aibjvo(36); k < ggakdd.aibjvo(64); k += ggakdd.aibjvo(1))
		{
			escapeTable[k] = ((char)k).ToString();
		}
		escapeTable[ggakdd.aibjvo(31)] = ggakdc.aibjvo(287598);
		escapeTable[ggakdd.aibjvo(14)] = ggakdc.aibjvo(287613);
		escapeTable[ggakdd.aibjvo(42)] = ggakdc.aibjvo(287600);
		escapeTable[ggakdd.aibjvo(95)] = ggakdc.aibjvo(287592);
		escapeTable[ggakdd.aibjvo(47)] = ggakdc.aibjvo(287590);
		escapeTable[ggakdd.aibjvo(112)] = ggakdc.aibjvo(287605);
		for (int l = ggakdd.aibjvo(64); l < ggakdd.aibjvo(16); l += ggakdd.aibjvo(1))
		{
			escapeTable[l] = string.Format(ggakdc.aibjvo(287561), l);
		}
	}

	public static string Escape(string text)
	{
		int length = text.Length;
		StringBuilder stringBuilder = new StringBuilder();
		for (int i = ggakdd.aibjvo(0); i < length; i += ggakdd.aibjvo(1))
		{
			char c = text[i];
			// Characters below ggakdd.aibjvo(16) use their prebuilt table entry. Every other
			// character is written as its decimal code between ggakdc.aibjvo(287558) and the
			// character from ggakdd.aibjvo(66). A null text throws when Length is read.
			if (c < ggakdd.aibjvo(16))
			{
				stringBuilder.Append(escapeTable[c]);
			}
			else
			{
				stringBuilder.Append(ggakdc.aibjvo(287558)).Append((int)c).Append((char)ggakdd.aibjvo(66));
			}
		}
		return stringBuilder.ToString();
	}

	public static string ToHexColor(ggaexb color)
	{
		// Writes the channels in the order ajfbdp, ajfbdo, ajfbdn, each in the base given by
		// ggakdd.aibjvo(35). A channel below that base gets a leading pad character first.
		StringBuilder stringBuilder = new StringBuilder(ggakdc.aibjvo(287555));
		int red = color.ajfbdp;
		if (red < ggakdd.aibjvo(35))
		{
			stringBuilder.Append((char)ggakdd.aibjvo(101));
		}
		stringBuilder.Append(Convert.ToString(color.ajfbdp, ggakdd.aibjvo(35)));
		if (color.ajfbdo < ggakdd.aibjvo(35))
		{
			stringBuilder.Append((char)ggakdd.aibjvo(101));
		}
		stringBuilder.Append(Convert.ToString(color.ajfbdo, ggakdd.aibjvo(35)));
		if (color.ajfbdn < ggakdd.aibjvo(35))
		{
			stringBuilder.Append((char)ggakdd.aibjvo(101));
		}
		stringBuilder.Append(Convert.ToString(color.ajfbdn, ggakdd.aibjvo(35)));
		return stringBuilder.ToString();
	}

	public static string GetStyleName(int style)
	{
		// Styles 3 and 8 share one name, and any value outside 0 to 8 yields an empty string.
		switch (style)
		{
		default:
			return string.Empty;
		case 3:
		case 8:
			return ggakdc.aibjvo(287535);
		case 4:
			return ggakdc.aibjvo(287527);
		case 5:
			return ggakdc.aibjvo(287523);
		case 0:
			return ggakdc.aibjvo(287581);
		case 1:
			return ggakdc.aibjvo(287576);
		case 2:
			return ggakdc.aibjvo(287569);
		case 6:
			return ggakdc.aibjvo(287544);
		case 7:
			return ggakdc.aibjvo(287537);
		}
	}
}
