/*
 * Provides fixed text for style output: a lookup table of strings built once in the static
 * constructor, a color formatter and a map from style number to name. FormatColor writes three
 * color components after a fixed prefix. GetStyleName returns a fixed string for each known style
 * and an empty string for any other value.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal static class StyleStrings
	{
		private static readonly string[] characterTable = new string[ubepde.sqfaer(18)];

		/// <summary>
		/// The first three loops fill consecutive ranges. The first two apply a format string to
		/// the index, and the third stores the character whose code is the index. The six single
		/// assignments come afterwards, so they replace whatever a loop wrote at the same index.
		/// </summary>
		static StyleStrings()
		{
			for (int i = ubepde.sqfaer(0); i < ubepde.sqfaer(16); i += ubepde.sqfaer(1))
			{
				characterTable[i] = string.Format(ubepdf.movqyv("", 61712), (object)i);
			}
			for (int i = ubepde.sqfaer(16); i < ubepde.sqfaer(38); i += ubepde.sqfaer(1))
			{
				characterTable[i] = string.Format(ubepdf.movqyv("", 59377), (object)i);
			}
			for (int i = ubepde.sqfaer(38); i < ubepde.sqfaer(67); i += ubepde.sqfaer(1))
			{
				char value = (char)i;
				characterTable[i] = value.ToString();
			}
			characterTable[ubepde.sqfaer(33)] = ubepdf.movqyv("", 57815);
			characterTable[ubepde.sqfaer(16)] = ubepdf.movqyv("", 57914);
			characterTable[ubepde.sqfaer(46)] = ubepdf.movqyv("", 58141);
			characterTable[ubepde.sqfaer(112)] = ubepdf.movqyv("", 63497);
			characterTable[ubepde.sqfaer(50)] = ubepdf.movqyv("", 60342);
			characterTable[ubepde.sqfaer(97)] = ubepdf.movqyv("", 59535);
			// This loop runs after the single assignments, so any index it covers takes this
			// format instead.
			for (int i = ubepde.sqfaer(67); i < ubepde.sqfaer(18); i += ubepde.sqfaer(1))
			{
				characterTable[i] = string.Format(ubepdf.movqyv("", 58795), (object)i);
			}
		}

		/// <summary>
		/// For each of the three components, one character is prepended when the value is below the
		/// threshold. The value is then written by Convert.ToString in the given base, which must
		/// be 2, 8, 10 or 16 or the call throws ArgumentException.
		/// </summary>
		public static string FormatColor(ubenxc color)
		{
			StringBuilder stringBuilder = new StringBuilder(ubepdf.movqyv("", 63651));
			if (color.spxnya < ubepde.sqfaer(37))
			{
				stringBuilder.Append((char)ubepde.sqfaer(101));
			}
			stringBuilder.Append(Convert.ToString(color.spxnya, ubepde.sqfaer(37)));
			if (color.spxnxz < ubepde.sqfaer(37))
			{
				stringBuilder.Append((char)ubepde.sqfaer(101));
			}
			stringBuilder.Append(Convert.ToString(color.spxnxz, ubepde.sqfaer(37)));
			if (color.spxnxy < ubepde.sqfaer(37))
			{
				stringBuilder.Append((char)ubepde.sqfaer(101));
			}
			stringBuilder.Append(Convert.ToString(color.spxnxy, ubepde.sqfaer(37)));
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Styles 3 and 8 share one name. Any value not listed returns an empty string instead of
		/// throwing.
		/// </summary>
		public static string GetStyleName(int style)
		{
			switch (style)
			{
			case 0:
				return ubepdf.movqyv("", 61257);
			case 1:
				return ubepdf.movqyv("", 61345);
			case 2:
				return ubepdf.movqyv("", 62856);
			case 3:
			case 8:
				return ubepdf.movqyv("", 59393);
			case 4:
				return ubepdf.movqyv("", 57379);
			case 5:
				return ubepdf.movqyv("", 60990);
			case 6:
				return ubepdf.movqyv("", 58342);
			case 7:
				return ubepdf.movqyv("", 61178);
			default:
				return string.Empty;
			}
		}
	}
}
