/*
 * Replaces characters from one fixed range of code points with substitute characters and pairs
 * each result with a font for output. MapCodePoint holds the substitution table and returns '%'
 * for any character the table does not cover. MapCharacter uses that sentinel to choose between
 * two outputs: the character unchanged in its own font, or the substitute in a font named "arial"
 * that copies the original's other three settings. FindFirstMappedIndex scans a string with the
 * same table to find where substitution would first apply. The methods keep no state between
 * calls.
 */
namespace IronPdf.Extensions
{
    internal static class GlyphSubstitution
    {
        /// <summary>
        /// Builds one esytfn from a string and a font. The caller's font object is passed through
        /// only when the character is not covered; otherwise a new esytft is created for the
        /// substitute.
        /// </summary>
        public static esytfn MapCharacter(char character, esytft font)
        {
            var mapped = MapCodePoint(character);
            // No case in the table returns '%', so this value can only mean the character is not
            // covered and cannot be mistaken for a real substitute.
            if (mapped == '%')
            {
                return new esytfn(character.ToString(), font);
            }
            else
            {
                // Only the font name differs from the caller's font. The other three constructor
                // arguments are copied across in the same order.
                var arialFont = new esytft("arial", font.mmcwdf, font.jptfni, font.lhajvn);
                return new esytfn(mapped.ToString(), arialFont);
            }
        }

        /// <summary>
        /// Returns the table's substitute for one character, or '%' when the character falls
        /// outside the table.
        /// </summary>
        public static char MapCodePoint(char character)
        {
            // Subtracting 3535 turns the char into an int offset, so any character below 3535
            // gives a negative offset and falls to default. Offsets 0 to 16, 18 to 24 and 32 to 56
            // are covered. Offset 17 and offsets 25 to 31 are gaps, so for example character 3552
            // (offset 17) returns '%'.
            switch (character - 3535)
            {
                case 0:
                    {
                        return 'o';
                    }
                case 1:
                    {
                        return 'p';
                    }
                case 2:
                    {
                        return 'u';
                    }
                case 3:
                    {
                        return 'r';
                    }
                case 4:
                    {
                        return 's';
                    }
                case 5:
                    {
                        return '4';
                    }
                case 6:
                    {
                        return ',';
                    }
                case 7:
                    {
                        return '~';
                    }
                case 8:
                    {
                        return 'v';
                    }
                case 9:
                    {
                        return 'x';
                    }
                case 10:
                    {
                        return 'y';
                    }
                case 11:
                    {
                        return 'z';
                    }
                case 12:
                    {
                        return '{';
                    }
                case 13:
                    {
                        return '\x0085';
                    }
                case 14:
                    {
                        return '|';
                    }
                case 15:
                    {
                        return '}';
                    }
                case 16:
                    {
                        return '\x007f';
                    }
                case 18:
                    {
                        return '\x0080';
                    }
                case 19:
                    {
                        return '\x0081';
                    }
                case 20:
                    {
                        return '\x0082';
                    }
                case 21:
                    {
                        return 't';
                    }
                case 22:
                    {
                        return 'q';
                    }
                case 23:
                    {
                        return '\x0086';
                    }
                case 24:
                    {
                        return '\x0084';
                    }
                case 32:
                    {
                        return '\x008d';
                    }
                case 33:
                    {
                        return '\x008e';
                    }
                case 34:
                    {
                        return '\x0092';
                    }
                case 35:
                    {
                        return '-';
                    }
                case 36:
                    {
                        return '\x0090';
                    }
                case 37:
                    {
                        return '\x0293';
                    }
                case 38:
                    {
                        return '\x0093';
                    }
                case 39:
                    {
                        return '\x009d';
                    }
                case 40:
                    {
                        return '\x0094';
                    }
                case 41:
                    {
                        return '\x0098';
                    }
                case 42:
                    {
                        return 'A';
                    }
                case 43:
                    {
                        return '\x0099';
                    }
                case 44:
                    {
                        return '\x009a';
                    }
                case 45:
                    {
                        return 'C';
                    }
                case 46:
                    {
                        return '\x009b';
                    }
                case 47:
                    {
                        return '\x009c';
                    }
                case 48:
                    {
                        return '\x009e';
                    }
                case 49:
                    {
                        return '\x0083';
                    }
                case 50:
                    {
                        return '\x009f';
                    }
                case 51:
                    {
                        return '\x00a0';
                    }
                case 52:
                    {
                        return '\x00a1';
                    }
                case 53:
                    {
                        return '\x0091';
                    }
                case 54:
                    {
                        return '\x008f';
                    }
                case 55:
                    {
                        return '\x0212';
                    }
                case 56:
                    {
                        return '\x020f';
                    }
                // Anything outside the covered offsets, including the gaps inside the range,
                // reports '%' so callers can treat it as not mapped.
                default:
                    {
                        return '%';
                    }
            }
        }

        /// <summary>
        /// Returns the position of the first character the table covers, or -1 when none of the
        /// positions it checks is covered.
        /// </summary>
        public static int FindFirstMappedIndex(string text)
        {
            var length = text.Length;
            // The index advances by two, so only even positions (0, 2, 4, ...) are tested, and a
            // covered character at an odd position is not reported. An empty string skips the loop
            // entirely.
            for (int index = 0; index < length; index += 2)
            {
                // This uses the same lookup as MapCharacter, so a position returned here is one
                // where MapCharacter would substitute.
                var mapped = MapCodePoint(text[index]);
                if (mapped != '%')
                {
                    return index;
                }
            }

            // Reached when no examined position holds a covered character, which includes the
            // empty-string case.
            return -1;
        }
    }
}
