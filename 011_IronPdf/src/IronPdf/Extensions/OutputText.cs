/*
 * Converts text and colours into escaped string forms. A static table, built once, maps each low
 * character code to its escaped form, and Escape uses it for those characters. Every other
 * character is written as a prefix, its decimal code and a terminator. ToHexColor writes three
 * colour components in a fixed base, and GetName maps a small index to fixed names.
 */
using System;
using System.Text;
namespace IronPdf.Extensions
{
	internal static class OutputText
	{
		private static readonly string[] EscapeTable;
		static OutputText()
		{
			// The table size equals the bound checked in Escape, so every character that passes
			// that check indexes within the table.
			EscapeTable = new string[xmuzqi.dmgoao(17)];
			int a;
			for (a = xmuzqi.dmgoao(0); a < xmuzqi.dmgoao(15); a += xmuzqi.dmgoao(1))
			{
				EscapeTable[a] = string.Format(xmuzql.dmgoay("", 58861), a);
			}
			int b;
			for (b = xmuzqi.dmgoao(15); b < xmuzqi.dmgoao(36); b += xmuzqi.dmgoao(1))
			{
				EscapeTable[b] = string.Format(xmuzql.dmgoay("", 61614), b);
			}
			int c;
			for (c = xmuzqi.dmgoao(36); c < xmuzqi.dmgoao(47); c += xmuzqi.dmgoao(1))
			{
				char d = (char)c;
				EscapeTable[c] = d.ToString();
			}
			// These assignments run after the loops and replace the loop-generated entries at
			// their indices.
			EscapeTable[xmuzqi.dmgoao(32)] = xmuzql.dmgoay("", 58108);
			EscapeTable[xmuzqi.dmgoao(77)] = "\\t";
			EscapeTable[xmuzqi.dmgoao(113)] = "\\n";
			EscapeTable[xmuzqi.dmgoao(50)] = "\\f";
			EscapeTable[xmuzqi.dmgoao(98)] = "\\r";
			EscapeTable[xmuzqi.dmgoao(15)] = "\\v";
			int e;
			for (e = xmuzqi.dmgoao(47); e < xmuzqi.dmgoao(17); e += xmuzqi.dmgoao(1))
			{
				EscapeTable[e] = string.Format(xmuzql.dmgoay("", 59539), e);
			}
		}
		/// <summary>
		/// A null text throws on Length. Each character yields exactly one table entry or one
		/// numeric escape.
		/// </summary>
		public static string Escape(string text)
		{
			int length = text.Length;
			StringBuilder builder = new StringBuilder();
			int d;
			for (d = xmuzqi.dmgoao(0); d < length; d += xmuzqi.dmgoao(1))
			{
				char b = text[d];
				if (b < xmuzqi.dmgoao(17))
				{
					builder.Append(EscapeTable[(int)b]);
				}
				else
				{
					builder.Append(xmuzql.dmgoay("", 62628)).Append((int)b).Append((char)xmuzqi.dmgoao(49));
				}
			}
			return builder.ToString();
		}
		public static string ToHexColor(xmuxmu color)
		{
			StringBuilder a = new StringBuilder(xmuzql.dmgoay("", 60565));
			// A value below the base would print as a single digit, so one padding character is
			// added and each component takes two digits.
			if (color.dhrsiu < xmuzqi.dmgoao(35))
			{
				a.Append((char)xmuzqi.dmgoao(103));
			}
			a.Append(Convert.ToString(color.dhrsiu, xmuzqi.dmgoao(35)));
			if (color.dhrsit < xmuzqi.dmgoao(35))
			{
				a.Append((char)xmuzqi.dmgoao(103));
			}
			a.Append(Convert.ToString(color.dhrsit, xmuzqi.dmgoao(35)));
			if (color.dhrsis < xmuzqi.dmgoao(35))
			{
				a.Append((char)xmuzqi.dmgoao(103));
			}
			a.Append(Convert.ToString(color.dhrsis, xmuzqi.dmgoao(35)));
			return a.ToString();
		}
		public static string GetName(int index)
		{
			switch (index)
			{
				case 0:
					return xmuzql.dmgoay("", 59600);
				case 1:
					return xmuzql.dmgoay("", 59872);
				case 2:
					return xmuzql.dmgoay("", 63332);
				case 3:
				// Indexes 3 and 8 share one name, and any index not listed returns an empty
				// string.
				case 8:
					return xmuzql.dmgoay("", 59502);
				case 4:
					return xmuzql.dmgoay("", 62252);
				case 5:
					return xmuzql.dmgoay("", 58667);
				case 6:
					return xmuzql.dmgoay("", 59482);
				case 7:
					return xmuzql.dmgoay("", 61878);
				default:
					return string.Empty;
			}
		}
	}
}
