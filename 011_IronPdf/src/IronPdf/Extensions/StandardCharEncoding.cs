using System;
using System.Text;

namespace IronPdf.Extensions
{
	/// <summary>
	/// This class implements the conversion between Unicode characters and PDFDocEncoding values.
	/// </summary>
	internal sealed class StandardCharEncoding : Encoding
	{
		//: Encoding
		public override int GetByteCount(char[] chars, int index, int count)
		{
			return count;
		}

		//: Encoding
		public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex)
		{
			int charCountSave = charCount;
			while (charCount > 0)
			{
				bytes[byteIndex] = (byte)CharToUnicode(chars[charIndex]);
				charIndex++;
				byteIndex++;
				charCount--;
			}
			return charCountSave;
		}

		//: Encoding
		public override int GetCharCount(byte[] bytes, int index, int count)
		{
			return count;
		}

		//: Encoding
		public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
		{
			int byteCountSave = byteCount;
			while (byteCount > 0)
			{
				chars[charIndex] = (char)UnicodeToChar[bytes[byteIndex]];
				byteIndex++;
				charIndex++;
				byteCount--;
			}
			return byteCountSave;
		}

		//: Encoding
		public override int GetMaxByteCount(int charCount)
		{
			return charCount;
		}

		//: Encoding
		public override int GetMaxCharCount(int byteCount)
		{
			return byteCount;
		}

		/// <summary>
		/// Tests if the character can be convert by the encoding.
		/// </summary>
		public static bool HasChar(char ch)
		{
			if (ch >= 160)
			{
				switch (ch)
				{
					case (char)0x00A0: //  160  # NO-BREAK SPACE
					case (char)0x00A1: //  161  # INVERTED EXCLAMATION MARK
					case (char)0x00A2: //  162  # CENT SIGN
					case (char)0x00A3: //  163  # POUND SIGN
					case (char)0x2044: //  164  # FRACTION SLASH
					case (char)0x00A5: //  165  # YEN SIGN
					case (char)0x0192: //  166  # LATIN SMALL LETTER F WITH HOOK
					case (char)0x00A7: //  167  # SECTION SIGN
					case (char)0x00A4: //  168  # CURRENCY SIGN
					case (char)0x0027: //  169  # RIGHT SINGLE QUOTATION MARK
					case (char)0x201C: //  170  # LEFT DOUBLE QUOTATION MARK
					case (char)0x00AB: //  171  # LEFT-POINTING DOUBLE ANGLE QUOTATION MARK
					case (char)0x2039: //  172  # SINGLE LEFT-POINTING ANGLE QUOTATION MARK
					case (char)0x203A: //  173  # SINGLE RIGHT-POINTING ANGLE QUOTATION MARK
					case (char)0xFB01: //  174  # LATIN SMALL LIGATURE FI
					case (char)0xFB02: //  175  # LATIN SMALL LIGATURE FL
					case (char)0x2020: //  177  # DAGGER
					case (char)0x2021: //  178  # DOUBLE DAGGER
					case (char)0x00B7: //  180  # MIDDLE DOT
					case (char)0x00B6: //  182  # PILCROW SIGN
					case (char)0x2022: //  183  # BULLET
					case (char)0x201A: //  184  # SINGLE LOW-9 QUOTATION MARK
					case (char)0x201E: //  185  # DOUBLE LOW-9 QUOTATION MARK
					case (char)0x201D: //  186  # RIGHT DOUBLE QUOTATION MARK
					case (char)0x00BB: //  187  # RIGHT-POINTING DOUBLE ANGLE QUOTATION MARK
					case (char)0x2026: //  188  # HORIZONTAL ELLIPSIS
					case (char)0x2030: //  189  # PER MILLE SIGN
					case (char)0x00BF: //  191  # INVERTED QUESTION MARK
					case (char)0x0060: //  193  # GRAVE ACCENT
					case (char)0x00B4: //  194  # ACUTE ACCENT
					case (char)0x02C6: //  195  # MODIFIER LETTER CIRCUMFLEX ACCENT
					case (char)0x02DC: //  196  # SMALL TILDE
					case (char)0x00AF: //  197  # MACRON
					case (char)0x02DA: //  202  # RING ABOVE
					case (char)0x00B8: //  203  # CEDILLA
					case (char)0x02C9: //  205  # MODIFIER LETTER MACRON
					case (char)0x00AD: //  208  # SOFT HYPHEN
					case (char)0x02DB: //  210  # OGONEK
					case (char)0x02C7: //  211  # CARON
					case (char)0x2014: //  213  # EM DASH
					case (char)0x00C6: //  225  # LATIN CAPITAL LETTER AE
					case (char)0x00AA: //  227  # FEMININE ORDINAL INDICATOR
					case (char)0x0141: //  232  # LATIN CAPITAL LETTER L WITH STROKE
					case (char)0x00D8: //  233  # LATIN CAPITAL LETTER O WITH STROKE
					case (char)0x0152: //  234  # LATIN CAPITAL LIGATURE OE
					case (char)0x00BA: //  235  # MASCULINE ORDINAL INDICATOR
					case (char)0x00E6: //  241  # LATIN SMALL LETTER AE
					case (char)0x0131: //  245  # LATIN SMALL LETTER DOTLESS I
					case (char)0x0142: //  248  # LATIN SMALL LETTER L WITH STROKE
					case (char)0x00F8: //  249  # LATIN SMALL LETTER O WITH STROKE
					case (char)0x0153: //  250  # LATIN SMALL LIGATURE OE
					case (char)0x00DF: //  251  # LATIN SMALL LETTER SHARP S
						return true;
				}
				return false;
			}
			return true;
		}

		/// <summary>
		/// Converts the specified Unicode character to its PDFDocEncoding value.
		/// </summary>
		public static char CharToUnicode(char ch)
		{
			if (ch < 160)
				return ch;
			switch (ch)
			{
				case (char)0x00A0: //  160  # NO-BREAK SPACE
					return (char)160;

				case (char)0x00A1: //  161  # INVERTED EXCLAMATION MARK
					return (char)161;

				case (char)0x00A2: //  162  # CENT SIGN
					return (char)162;

				case (char)0x00A3: //  163  # POUND SIGN
					return (char)163;

				case (char)0x2044: //  164  # FRACTION SLASH
					return (char)164;

				case (char)0x00A5: //  165  # YEN SIGN
					return (char)165;

				case (char)0x0192: //  166  # LATIN SMALL LETTER F WITH HOOK
					return (char)166;

				case (char)0x00A7: //  167  # SECTION SIGN
					return (char)167;

				case (char)0x00A4: //  168  # CURRENCY SIGN
					return (char)168;

				case (char)0x0027: //  169  # RIGHT SINGLE QUOTATION MARK
					return (char)169;

				case (char)0x201C: //  170  # LEFT DOUBLE QUOTATION MARK
					return (char)170;

				case (char)0x00AB: //  171  # LEFT-POINTING DOUBLE ANGLE QUOTATION MARK
					return (char)171;

				case (char)0x2039: //  172  # SINGLE LEFT-POINTING ANGLE QUOTATION MARK
					return (char)172;

				case (char)0x203A: //  173  # SINGLE RIGHT-POINTING ANGLE QUOTATION MARK
					return (char)173;

				case (char)0xFB01: //  174  # LATIN SMALL LIGATURE FI
					return (char)174;

				case (char)0xFB02: //  175  # LATIN SMALL LIGATURE FL
					return (char)175;

				case (char)0x2020: //  177  # DAGGER
					return (char)177;

				case (char)0x2021: //  178  # DOUBLE DAGGER
					return (char)178;

				case (char)0x00B7: //  180  # MIDDLE DOT
					return (char)180;

				case (char)0x00B6: //  182  # PILCROW SIGN
					return (char)182;

				case (char)0x2022: //  183  # BULLET
					return (char)183;

				case (char)0x201A: //  184  # SINGLE LOW-9 QUOTATION MARK
					return (char)184;

				case (char)0x201E: //  185  # DOUBLE LOW-9 QUOTATION MARK
					return (char)185;

				case (char)0x201D: //  186  # RIGHT DOUBLE QUOTATION MARK
					return (char)186;

				case (char)0x00BB: //  187  # RIGHT-POINTING DOUBLE ANGLE QUOTATION MARK
					return (char)187;

				case (char)0x2026: //  188  # HORIZONTAL ELLIPSIS
					return (char)188;

				case (char)0x2030: //  189  # PER MILLE SIGN
					return (char)189;

				case (char)0x00BF: //  191  # INVERTED QUESTION MARK
					return (char)191;

				case (char)0x0060: //  193  # GRAVE ACCENT
					return (char)193;

				case (char)0x00B4: //  194  # ACUTE ACCENT
					return (char)194;

				case (char)0x02C6: //  195  # MODIFIER LETTER CIRCUMFLEX ACCENT
					return (char)195;

				case (char)0x02DC: //  196  # SMALL TILDE
					return (char)196;

				case (char)0x00AF: //  197  # MACRON
					return (char)197;

				case (char)0x02DA: //  202  # RING ABOVE
					return (char)202;

				case (char)0x00B8: //  203  # CEDILLA
					return (char)203;

				case (char)0x02C9: //  205  # MODIFIER LETTER MACRON
					return (char)205;

				case (char)0x00AD: //  208  # SOFT HYPHEN
					return (char)208;

				case (char)0x02DB: //  210  # OGONEK
					return (char)210;

				case (char)0x02C7: //  211  # CARON
					return (char)211;

				case (char)0x2014: //  213  # EM DASH
					return (char)213;

				case (char)0x00C6: //  225  # LATIN CAPITAL LETTER AE
					return (char)225;

				case (char)0x00AA: //  227  # FEMININE ORDINAL INDICATOR
					return (char)227;

				case (char)0x0141: //  232  # LATIN CAPITAL LETTER L WITH STROKE
					return (char)232;

				case (char)0x00D8: //  233  # LATIN CAPITAL LETTER O WITH STROKE
					return (char)233;

				case (char)0x0152: //  234  # LATIN CAPITAL LIGATURE OE
					return (char)234;

				case (char)0x00BA: //  235  # MASCULINE ORDINAL INDICATOR
					return (char)235;

				case (char)0x00E6: //  241  # LATIN SMALL LETTER AE
					return (char)241;

				case (char)0x0131: //  245  # LATIN SMALL LETTER DOTLESS I
					return (char)245;

				case (char)0x0142: //  248  # LATIN SMALL LETTER L WITH STROKE
					return (char)248;

				case (char)0x00F8: //  249  # LATIN SMALL LETTER O WITH STROKE
					return (char)249;

				case (char)0x0153: //  250  # LATIN SMALL LIGATURE OE
					return (char)250;

				case (char)0x00DF: //  251  # LATIN SMALL LETTER SHARP S
					return (char)251;
			}
			throw new ArgumentException("Unicode character " + ((int)ch).ToString("X02") + " cannot be converted to PDFDocEncoding.", "ch");
		}

		/// <summary>
		/// Table to converts the PDFDocEncoding value to a Unicode.
		/// </summary>
		static readonly char[] UnicodeToChar = new char[]
		{
		(char)0x0000, (char)0x0001, (char)0x0002, (char)0x0003, (char)0x0004, (char)0x0005, (char)0x0006, (char)0x0007, /*   0 */
		(char)0x0008, (char)0x0009, (char)0x000A, (char)0x000B, (char)0x000C, (char)0x000D, (char)0x000E, (char)0x000F, /*   8 */
		(char)0x0010, (char)0x0011, (char)0x0012, (char)0x0013, (char)0x0014, (char)0x0015, (char)0x0016, (char)0x0017, /*  16 */
		(char)0x0018, (char)0x0019, (char)0x001A, (char)0x001B, (char)0x001C, (char)0x001D, (char)0x001E, (char)0x001F, /*  24 */
		(char)0x0020, (char)0x0021, (char)0x0022, (char)0x0023, (char)0x0024, (char)0x0025, (char)0x0026, (char)0x0027, /*  32 */
		(char)0x0028, (char)0x0029, (char)0x002A, (char)0x002B, (char)0x002C, (char)0x002D, (char)0x002E, (char)0x002F, /*  40 */
		(char)0x0030, (char)0x0031, (char)0x0032, (char)0x0033, (char)0x0034, (char)0x0035, (char)0x0036, (char)0x0037, /*  48 */
		(char)0x0038, (char)0x0039, (char)0x003A, (char)0x003B, (char)0x003C, (char)0x003D, (char)0x003E, (char)0x003F, /*  56 */
		(char)0x0040, (char)0x0041, (char)0x0042, (char)0x0043, (char)0x0044, (char)0x0045, (char)0x0046, (char)0x0047, /*  64 */
		(char)0x0048, (char)0x0049, (char)0x004A, (char)0x004B, (char)0x004C, (char)0x004D, (char)0x004E, (char)0x004F, /*  72 */
		(char)0x0050, (char)0x0051, (char)0x0052, (char)0x0053, (char)0x0054, (char)0x0055, (char)0x0056, (char)0x0057, /*  80 */
		(char)0x0058, (char)0x0059, (char)0x005A, (char)0x005B, (char)0x005C, (char)0x005D, (char)0x005E, (char)0x005F, /*  88 */
		(char)0x0060, (char)0x0061, (char)0x0062, (char)0x0063, (char)0x0064, (char)0x0065, (char)0x0066, (char)0x0067, /*  96 */
		(char)0x0068, (char)0x0069, (char)0x006A, (char)0x006B, (char)0x006C, (char)0x006D, (char)0x006E, (char)0x006F, /* 104 */
		(char)0x0070, (char)0x0071, (char)0x0072, (char)0x0073, (char)0x0074, (char)0x0075, (char)0x0076, (char)0x0077, /* 112 */
		(char)0x0078, (char)0x0079, (char)0x007A, (char)0x007B, (char)0x007C, (char)0x007D, (char)0x007E, (char)0x007F, /* 120 */
		(char)0x0080, (char)0x0081, (char)0x0082, (char)0x0083, (char)0x0084, (char)0x0085, (char)0x0086, (char)0x0087, /* 128 */
		(char)0x0088, (char)0x0089, (char)0x008A, (char)0x008B, (char)0x008C, (char)0x008D, (char)0x008E, (char)0x008F, /* 136 */
		(char)0x0090, (char)0x0091, (char)0x0092, (char)0x0093, (char)0x0094, (char)0x0095, (char)0x0096, (char)0x0097, /* 144 */
		(char)0x0098, (char)0x0099, (char)0x009A, (char)0x009B, (char)0x009C, (char)0x009D, (char)0x009E, (char)0x009F, /* 152 */
		(char)0x00A0, (char)0x00A1, (char)0x00A2, (char)0x00A3, (char)0x2044, (char)0x00A5, (char)0x0192, (char)0x00A7, /* 160 */
		(char)0x00A4, (char)0x0027, (char)0x201C, (char)0x00AB, (char)0x2039, (char)0x203A, (char)0xFB01, (char)0xFB02, /* 168 */
		(char)0x0000, (char)0x2020, (char)0x2021, (char)0x00B7, (char)0x0000, (char)0x00B6, (char)0x2022, (char)0x201A, /* 176 */
		(char)0x201E, (char)0x201D, (char)0x00BB, (char)0x2026, (char)0x2030, (char)0x0000, (char)0x00BF, (char)0x0000, /* 184 */
		(char)0x0060, (char)0x00B4, (char)0x02C6, (char)0x02DC, (char)0x00AF, (char)0x0000, (char)0x0000, (char)0x0000, /* 192 */
		(char)0x0000, (char)0x02DA, (char)0x00B8, (char)0x0000, (char)0x02DD, (char)0x02DB, (char)0x02C7, (char)0x2014, /* 200 */
		(char)0x0000, (char)0x0000, (char)0x0000, (char)0x0000, (char)0x0000, (char)0x0000, (char)0x0000, (char)0x0000, /* 208 */
		(char)0x0000, (char)0x00C6, (char)0x0000, (char)0x00AA, (char)0x0000, (char)0x0000, (char)0x0000, (char)0x0000, /* 216 */
		(char)0x0141, (char)0x00D8, (char)0x0152, (char)0x00BA, (char)0x0000, (char)0x0000, (char)0x0000, (char)0x0000, /* 224 */
		(char)0x0000, (char)0x00E6, (char)0x0000, (char)0x0000, (char)0x0000, (char)0x0131, (char)0x0000, (char)0x0000, /* 232 */
		(char)0x0142, (char)0x00F8, (char)0x0153, (char)0x00DF, (char)0x0000, (char)0x0000, (char)0x0000, (char)0x0000 /* 240 */
		};
	}
}
