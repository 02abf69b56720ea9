/*
 * Builds text descriptions for drawing data. Describe maps each character through a lookup table
 * filled once by the static constructor and writes a bracketed code for characters past it. ToHex
 * writes three color components in radix form after a fixed prefix, padding small ones with one
 * extra character. GetFontName maps a small index to a standard font name.
 */
using System;
using System.Text;
namespace IronPdf.Extensions
{
	internal static class TextConversions
	{
		/// <summary>
		/// Characters below the table length use their symbols entry. Others become
		/// "[UndefinedRChar", the numeric code and a closing character. An empty string returns
		/// empty, and null throws.
		/// </summary>
		public static string Describe(string text)
		{
			int length = text.Length;
			StringBuilder builder = new StringBuilder();
			for (int index = pwweyq.fcnweh(0); index < length; index += pwweyq.fcnweh(1))
			{
				char c = text[index];
				if (c < pwweyq.fcnweh(18))
				{
					builder.Append(TextConversions.symbols[(int)c]);
				}
				else
				{
					builder.Append("[UndefinedRChar").Append((int)c).Append((char)pwweyq.fcnweh(69));
				}
			}
			return builder.ToString();
		}

		/// <summary>
		/// Components are written in the order thwvoq, thwvop, thwvoo. One padding character goes
		/// before each component under the threshold. Convert.ToString throws if the radix is not
		/// 2, 8, 10 or 16.
		/// </summary>
		public static string ToHex(pwwdso color)
		{
			StringBuilder builder = new StringBuilder("LLo");
			if (color.thwvoq < pwweyq.fcnweh(37))
			{
				builder.Append((char)pwweyq.fcnweh(101));
			}
			builder.Append(Convert.ToString(color.thwvoq, pwweyq.fcnweh(37)));
			if (color.thwvop < pwweyq.fcnweh(37))
			{
				builder.Append((char)pwweyq.fcnweh(101));
			}
			builder.Append(Convert.ToString(color.thwvop, pwweyq.fcnweh(37)));
			if (color.thwvoo < pwweyq.fcnweh(37))
			{
				builder.Append((char)pwweyq.fcnweh(101));
			}
			builder.Append(Convert.ToString(color.thwvoo, pwweyq.fcnweh(37)));
			return builder.ToString();
		}

		/// <summary>
		/// Indices 3 and 8 share a name, and any index outside the cases returns string.Empty.
		/// </summary>
		public static string GetFontName(int index)
		{
			switch (index)
			{
			case 0:
				return "CourierBold";
			case 1:
				return "CourierBold";
			case 2:
				return "CourierOblique";
			case 3:
			case 8:
				return "CourierBoldOblique";
			case 4:
				return "Helvetica";
			case 5:
				return "HelveticaBold";
			case 6:
				return "HelveticaOblique";
			case 7:
				return "HelveticaBoldOblique";
			}
			return string.Empty;
		}

		/// <summary>
		/// The range loops run first, so the single-entry assignments after them replace those
		/// entries. Describe needs the table to cover every character below its length.
		/// </summary>
		static TextConversions()
		{
			string[] table = new string[pwweyq.fcnweh(18)];
			TextConversions.symbols = table;
			for (int i = pwweyq.fcnweh(0); i < pwweyq.fcnweh(16); i += pwweyq.fcnweh(1))
			{
				TextConversions.symbols[i] = string.Format("hmk{0}", (object)i);
			}
			for (int i = pwweyq.fcnweh(16); i < pwweyq.fcnweh(38); i += pwweyq.fcnweh(1))
			{
				TextConversions.symbols[i] = string.Format(pwweyr.bddbwd("", 61350), (object)i);
			}
			for (int i = pwweyq.fcnweh(38); i < pwweyq.fcnweh(67); i += pwweyq.fcnweh(1))
			{
				TextConversions.symbols[i] = ((char)i).ToString();
			}
			TextConversions.symbols[pwweyq.fcnweh(33)] = pwweyr.bddbwd("", 61202);
			TextConversions.symbols[pwweyq.fcnweh(16)] = pwweyr.bddbwd("", 57563);
			TextConversions.symbols[pwweyq.fcnweh(45)] = pwweyr.bddbwd("", 59444);
			TextConversions.symbols[pwweyq.fcnweh(112)] = pwweyr.bddbwd("", 62824);
			TextConversions.symbols[pwweyq.fcnweh(50)] = pwweyr.bddbwd("", 61742);
			TextConversions.symbols[pwweyq.fcnweh(97)] = pwweyr.bddbwd("", 62633);
			for (int i = pwweyq.fcnweh(67); i < pwweyq.fcnweh(18); i += pwweyq.fcnweh(1))
			{
				TextConversions.symbols[i] = string.Format(pwweyr.bddbwd("", 58005), (object)i);
			}
		}

		private static readonly string[] symbols;
	}
}
