/*
 * Fills an escape table once in the static constructor and uses it to rewrite text character by
 * character. Codes below the table bound come from the table, and all other characters are written
 * as their numeric code between a fixed prefix and a closing character. FormatClockTime joins
 * hours, minutes and seconds, each converted to a string in a fixed base and padded with one
 * leading character when below a threshold. GetKindName maps small integer codes to fixed names.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal static class TextFormatting
	{
		/// <summary>
		/// Order matters: the single-slot assignments after the first three loops overwrite values
		/// those loops wrote.
		/// </summary>
		static TextFormatting()
		{
			int index;
			for (index = IntPool.Get(0); index < IntPool.Get(14); index += IntPool.Get(1))
			{
				TextFormatting.escapeTable[index] = string.Format(StringPool.Get(555667), index);
			}
			for (index = IntPool.Get(14); index < IntPool.Get(36); index += IntPool.Get(1))
			{
				TextFormatting.escapeTable[index] = string.Format(StringPool.Get(555656), index);
			}
			for (index = IntPool.Get(36); index < IntPool.Get(47); index += IntPool.Get(1))
			{
				TextFormatting.escapeTable[index] = ((char)index).ToString();
			}
			TextFormatting.escapeTable[IntPool.Get(31)] = StringPool.Get(555648);
			TextFormatting.escapeTable[IntPool.Get(14)] = StringPool.Get(555707);
			TextFormatting.escapeTable[IntPool.Get(76)] = StringPool.Get(555694);
			TextFormatting.escapeTable[IntPool.Get(98)] = StringPool.Get(555700);
			TextFormatting.escapeTable[IntPool.Get(50)] = StringPool.Get(555699);
			TextFormatting.escapeTable[IntPool.Get(113)] = StringPool.Get(555654);
			for (index = IntPool.Get(47); index < IntPool.Get(16); index += IntPool.Get(1))
			{
				TextFormatting.escapeTable[index] = string.Format(StringPool.Get(555681), index);
			}
		}

		public static string EscapeText(string text)
		{
			// A null text throws NullReferenceException here. An empty text skips the loop and
			// returns an empty string.
			int length = text.Length;
			int index = IntPool.Get(0);
			StringBuilder stringBuilder = new StringBuilder();
			while (index < length)
			{
				char c = text[index];
				if ((int)c < IntPool.Get(16))
				{
					stringBuilder.Append(TextFormatting.escapeTable[(int)c]);
				}
				else
				{
					// The code is appended as a decimal integer, so the closing character marks
					// where the number ends.
					stringBuilder.Append(StringPool.Get(555736)).Append((int)c).Append((char)IntPool.Get(49));
				}
				index += IntPool.Get(1);
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Convert.ToString(int, int) accepts only bases 2, 8, 10 and 16. Any other base throws
		/// ArgumentException.
		/// </summary>
		public static string FormatClockTime(ClockTime time)
		{
			StringBuilder stringBuilder = new StringBuilder(StringPool.Get(555743));
			// Hours, minutes and seconds each get the same one-character pad when below the
			// threshold, keeping every field the same width.
			if (time.Hours < IntPool.Get(35))
			{
				stringBuilder.Append((char)IntPool.Get(103));
			}
			stringBuilder.Append(Convert.ToString(time.Hours, IntPool.Get(35)));
			if (time.Minutes < IntPool.Get(35))
			{
				stringBuilder.Append((char)IntPool.Get(103));
			}
			stringBuilder.Append(Convert.ToString(time.Minutes, IntPool.Get(35)));
			if (time.Seconds < IntPool.Get(35))
			{
				stringBuilder.Append((char)IntPool.Get(103));
			}
			stringBuilder.Append(Convert.ToString(time.Seconds, IntPool.Get(35)));
			return stringBuilder.ToString();
		}

		public static string GetKindName(int kind)
		{
			switch (kind)
			{
			case 0:
				return StringPool.Get(555741);
			case 1:
				return StringPool.Get(555734);
			case 2:
				return StringPool.Get(555721);
			case 3:
			// Codes 3 and 8 break out of the switch and share the name returned after it. Unlisted
			// codes return an empty string.
			case 8:
				break;
			case 4:
				return StringPool.Get(555771);
			case 5:
				return StringPool.Get(555775);
			case 6:
				return StringPool.Get(555766);
			case 7:
				return StringPool.Get(555753);
			default:
				return string.Empty;
			}
			return StringPool.Get(555715);
		}

		private static readonly string[] escapeTable = new string[IntPool.Get(16)];
	}
}
