/*
 * Static text helpers for markup output. Escape rewrites each character either through a lookup
 * table filled once in the static constructor or as a numeric form, ToHexColor writes a color's
 * three components as fixed-width digit pairs, and FontNameForLanguage maps a small set of
 * language codes to font-name strings.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class MarkupText
    {
        /// <summary>
        /// Holds one replacement string per low character code, indexed directly by the character's
        /// value; its length equals the bound that Escape tests, so every lookup stays in range.
        /// </summary>
        private static readonly string[] escapeTable;
        static MarkupText()
        {
            // The loops fill ranges in order and the single assignments that follow overwrite
            // chosen slots, so moving those assignments above the loops would lose them.
            escapeTable = new string[jydelg.pobmof(16)];
            for (int i = jydelg.pobmof(0); i < jydelg.pobmof(14); i += jydelg.pobmof(1)) escapeTable[i] =
                string.Format(jydelf.pobmof(323253), i);
            for (int i = jydelg.pobmof(14); i < jydelg.pobmof(36); i += jydelg.pobmof(1)) escapeTable[i] =
                string.Format(jydelf.pobmof(323212), i);
            for (int i = jydelg.pobmof(36); i < jydelg.pobmof(64); i += jydelg.pobmof(1)) escapeTable[i] = ((char)i).ToString();
            escapeTable[jydelg.pobmof(31)] = jydelf.pobmof(323204);
            escapeTable[jydelg.pobmof(14)] = jydelf.pobmof(323228);
            escapeTable[jydelg.pobmof(42)] = jydelf.pobmof(323311);
            escapeTable[jydelg.pobmof(47)] = jydelf.pobmof(323304);
            escapeTable[jydelg.pobmof(95)] = jydelf.pobmof(323202);
            escapeTable[jydelg.pobmof(112)] = jydelf.pobmof(323220);
            for (int i = jydelg.pobmof(64); i < jydelg.pobmof(16); i += jydelg.pobmof(1)) escapeTable[i] =
                string.Format(jydelf.pobmof(323299), i);
        }
        public static string Escape(string unicode)
        {
            var sb = new StringBuilder(); 
            // A null argument fails here with NullReferenceException, since Length is read before
            // any check.
            int length = unicode.Length;
            for (int i = jydelg.pobmof(0); i < length; i += jydelg.pobmof(1))
            {
                char ch = unicode[i];
                // Characters under the table bound come from escapeTable; every other character is
                // written as a prefix string, its decimal code and a closing character.
                if (ch < jydelg.pobmof(16))
                {
                    sb.Append(escapeTable[ch]);
                    continue;
                }
                sb.Append(jydelf.pobmof(323324)).Append((int)ch).Append((char)jydelg.pobmof(66));
            }
            return sb.ToString();
        }
        public static string ToHexColor(jyczfe color)
        {
            // Each component goes out in the base given by the constant, and when it is below that
            // base a single padding character goes first, so every component takes exactly two
            // digits.
            var sb = new StringBuilder(jydelf.pobmof(323321));
            if (color.bybiiz < jydelg.pobmof(35)) sb.Append((char)jydelg.pobmof(101));
            sb.Append(Convert.ToString(color.bybiiz, jydelg.pobmof(35)));
            if (color.bybiiy < jydelg.pobmof(35)) sb.Append((char)jydelg.pobmof(101));
            sb.Append(Convert.ToString(color.bybiiy, jydelg.pobmof(35)));
            if (color.bybiix < jydelg.pobmof(35)) sb.Append((char)jydelg.pobmof(101));
            sb.Append(Convert.ToString(color.bybiix, jydelg.pobmof(35)));
            return sb.ToString();
        }
        public static string FontNameForLanguage(int language)
        {
            // Codes 3 and 8 share one name, and any code outside 0 to 8 gives an empty string
            // instead of an exception.
            switch (language)
            {
                case 0:
                    return jydelf.pobmof(323319);
                case 1:
                    return jydelf.pobmof(323314);
                case 2:
                    return jydelf.pobmof(323275);
                case 3:
                case 8:
                    return jydelf.pobmof(323269);
                case 4:
                    return jydelf.pobmof(323293);
                case 5:
                    return jydelf.pobmof(323289);
                case 6:
                    return jydelf.pobmof(323282);
                case 7:
                    return jydelf.pobmof(323115);
                default:
                    return string.Empty;
            }
        }
    }
}
