/*
 * Escape looks up each character below kbljmm.ohbdnm(18) in escapeTable, which the static
 * constructor builds once. It writes any other character as its decimal code between a fixed
 * prefix and a closing character. FormatColor and GetName build fixed-form strings for a color and
 * for a numeric kind.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal static class MarkupFormatter
	{
		/// <summary>
		/// An empty string returns empty, and a null one throws NullReferenceException at
		/// text.Length.
		/// </summary>
		public static string Escape(string text)
		{
			StringBuilder builder = new StringBuilder();
			int index = kbljmm.ohbdnm(0);
			int length = text.Length;
			while (index < length)
			{
				char c = text[index];
				if (c < kbljmm.ohbdnm(18))
				{
					builder.Append(MarkupFormatter.escapeTable[(int)c]);
				}
				else
				{
					builder.Append(kbljmn.uemyro("", 63404)).Append((int)c).Append((char)kbljmm.ohbdnm(69));
				}
				index += kbljmm.ohbdnm(1);
			}
			return builder.ToString();
		}

		/// <summary>
		/// Appends whtrdl, whtrdk and whtrdj, in that order, after a fixed prefix, each converted
		/// in base kbljmm.ohbdnm(37). A component below the base converts to one digit and gets one
		/// padding character first, so it still takes two. Convert.ToString throws
		/// ArgumentException unless that base is 2, 8, 10 or 16.
		/// </summary>
		public static string FormatColor(kbligk color)
		{
			StringBuilder stringBuilder = new StringBuilder(kbljmn.uemyro("", 59354));
			if (color.whtrdl < kbljmm.ohbdnm(37))
			{
				stringBuilder.Append((char)kbljmm.ohbdnm(101));
			}
			stringBuilder.Append(Convert.ToString(color.whtrdl, kbljmm.ohbdnm(37)));
			if (color.whtrdk < kbljmm.ohbdnm(37))
			{
				stringBuilder.Append((char)kbljmm.ohbdnm(101));
			}
			stringBuilder.Append(Convert.ToString(color.whtrdk, kbljmm.ohbdnm(37)));
			if (color.whtrdj < kbljmm.ohbdnm(37))
			{
				stringBuilder.Append((char)kbljmm.ohbdnm(101));
			}
			stringBuilder.Append(Convert.ToString(color.whtrdj, kbljmm.ohbdnm(37)));
			return stringBuilder.ToString();
		}

		public static string GetName(int kind)
		{
			// Kinds 3 and 8 share one name; any kind outside 0 to 8 yields string.Empty.
			switch (kind)
			{
			case 0:
				return kbljmn.uemyro("", 57967);
			case 1:
				return kbljmn.uemyro("", 60977);
			case 2:
				return kbljmn.uemyro("", 58020);
			case 3:
			case 8:
				return kbljmn.uemyro("", 59816);
			case 4:
				return kbljmn.uemyro("", 63576);
			case 5:
				return kbljmn.uemyro("", 62965);
			case 6:
				return kbljmn.uemyro("", 61090);
			case 7:
				return kbljmn.uemyro("", 62459);
			default:
				return string.Empty;
			}
		}

		static MarkupFormatter()
		{
			// The table has as many slots as Escape's cutoff. Each range loop starts where the
			// previous one ended. Two ranges get formatted codes and the third maps each index to
			// its own character. Six fixed entries are then set before the last loop formats the
			// remaining range.
			string[] array = new string[kbljmm.ohbdnm(18)];
			MarkupFormatter.escapeTable = array;
			for (int i = kbljmm.ohbdnm(0); i < kbljmm.ohbdnm(16); i += kbljmm.ohbdnm(1))
			{
				MarkupFormatter.escapeTable[i] = string.Format(kbljmn.uemyro("", 62594), i);
			}
			for (int j = kbljmm.ohbdnm(16); j < kbljmm.ohbdnm(38); j += kbljmm.ohbdnm(1))
			{
				MarkupFormatter.escapeTable[j] = string.Format(kbljmn.uemyro("", 59406), j);
			}
			for (int k = kbljmm.ohbdnm(38); k < kbljmm.ohbdnm(67); k += kbljmm.ohbdnm(1))
			{
				char c = (char)k;
				MarkupFormatter.escapeTable[k] = c.ToString();
			}
			MarkupFormatter.escapeTable[kbljmm.ohbdnm(33)] = kbljmn.uemyro("", 60667);
			MarkupFormatter.escapeTable[kbljmm.ohbdnm(16)] = kbljmn.uemyro("", 61005);
			MarkupFormatter.escapeTable[kbljmm.ohbdnm(45)] = kbljmn.uemyro("", 62692);
			MarkupFormatter.escapeTable[kbljmm.ohbdnm(97)] = kbljmn.uemyro("", 57881);
			MarkupFormatter.escapeTable[kbljmm.ohbdnm(50)] = kbljmn.uemyro("", 57546);
			MarkupFormatter.escapeTable[kbljmm.ohbdnm(112)] = kbljmn.uemyro("", 61657);
			for (int l = kbljmm.ohbdnm(67); l < kbljmm.ohbdnm(18); l += kbljmm.ohbdnm(1))
			{
				MarkupFormatter.escapeTable[l] = string.Format(kbljmn.uemyro("", 60344), l);
			}
		}

		private static readonly string[] escapeTable;
	}
}
