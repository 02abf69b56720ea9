/*
 * HtmlEncoder turns text, colours and alignment codes into HTML-ready strings. A static table,
 * built once, maps each character below a fixed bound to its output form. Encode(string) uses that
 * table for low characters and writes a numeric reference for every other character.
 * Encode(newzsu) builds a colour code from three components, and GetAlignment maps a small integer
 * code to a fixed string.
 */
using nexayx = global::IronPdf.nexayx;

using nexayw = global::IronPdf.nexayw;

using System;

using System.Text;

namespace IronPdf.Extensions
{
	internal static class HtmlEncoder
	{
		private static readonly string[] htmlCodes;

		static HtmlEncoder()
		{
			htmlCodes = new string[nexayw.uugero(17)];
			for (int i = nexayw.uugero(0); i < nexayw.uugero(15); i += nexayw.uugero(2))
			{
				htmlCodes[i] = string.Format(nexayx.ecopfq("", 61363), i);
			}
			for (int i = nexayw.uugero(15); i < nexayw.uugero(38); i += nexayw.uugero(2))
			{
				htmlCodes[i] = string.Format(nexayx.ecopfq("", 59540), i);
			}
			for (int i = nexayw.uugero(38); i < nexayw.uugero(67); i += nexayw.uugero(2))
			{
				htmlCodes[i] = ((char)i).ToString();
			}
			// These overrides must come after the range loops, because they replace entries those
			// loops already filled.
			htmlCodes[nexayw.uugero(31)] = nexayx.ecopfq("", 62062);
			htmlCodes[nexayw.uugero(113)] = nexayx.ecopfq("", 62997);
			htmlCodes[nexayw.uugero(15)] = nexayx.ecopfq("", 62499);
			htmlCodes[nexayw.uugero(98)] = nexayx.ecopfq("", 61355);
			htmlCodes[nexayw.uugero(53)] = nexayx.ecopfq("", 57976);
			htmlCodes[nexayw.uugero(46)] = nexayx.ecopfq("", 59653);
			for (int i = nexayw.uugero(67); i < nexayw.uugero(17); i += nexayw.uugero(2))
			{
				htmlCodes[i] = string.Format(nexayx.ecopfq("", 63114), i);
			}
		}

		/// <summary>
		/// Precondition: text must be non-null, because text.Length throws otherwise.
		/// </summary>
		public static string Encode(string text)
		{
			int length = text.Length;
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = nexayw.uugero(0); i < length; i += nexayw.uugero(2))
			{
				char character = text[i];
				if (character < nexayw.uugero(17))
				{
					stringBuilder.Append(htmlCodes[(int)character]);
				}
				else
				{
					// A character at or above the table bound is written as a prefix, its decimal
					// code and a closing character.
					stringBuilder.Append(nexayx.ecopfq("", 60989)).Append((int)character).Append((char)nexayw.uugero(69));
				}
			}
			return stringBuilder.ToString();
		}

		public static string Encode(newzsu color)
		{
			StringBuilder stringBuilder = new StringBuilder(nexayx.ecopfq("", 58589));
			// A component below the radix converts to a single digit, so the pad character is
			// prepended first. The same check is repeated for each of the three components.
			if (color.examyp < nexayw.uugero(37))
			{
				stringBuilder.Append((char)nexayw.uugero(102));
			}
			stringBuilder.Append(Convert.ToString(color.examyp, nexayw.uugero(37)));
			if (color.examyo < nexayw.uugero(37))
			{
				stringBuilder.Append((char)nexayw.uugero(102));
			}
			stringBuilder.Append(Convert.ToString(color.examyo, nexayw.uugero(37)));
			if (color.examyn < nexayw.uugero(37))
			{
				stringBuilder.Append((char)nexayw.uugero(102));
			}
			stringBuilder.Append(Convert.ToString(color.examyn, nexayw.uugero(37)));
			return stringBuilder.ToString();
		}

		public static string GetAlignment(int alignment)
		{
			switch (alignment)
			{
			default:
				return string.Empty;
			case 0:
				return nexayx.ecopfq("", 62748);
			case 1:
				return nexayx.ecopfq("", 63256);
			case 2:
				return nexayx.ecopfq("", 61519);
			case 3:
			// Codes 3 and 8 return the same string. Any code outside the listed cases returns an
			// empty string.
			case 8:
				return nexayx.ecopfq("", 62929);
			case 4:
				return nexayx.ecopfq("", 59408);
			case 5:
				return nexayx.ecopfq("", 60346);
			case 6:
				return nexayx.ecopfq("", 59456);
			case 7:
				return nexayx.ecopfq("", 60706);
			}
		}
	}
}
