/*
 * Derives a short string from a text key through two separate passes over its characters, then
 * joins pieces of both results. The first pass starts from a per-length seed and XORs in BitTable
 * entries, choosing them by which bits each character has and using a different table row for each
 * position. The second pass folds the characters, last to first, into a shifted rolling value.
 * Both integers are then formatted, and two substrings of each are joined, rolling value first.
 */
namespace IronPdf.Extensions {
    internal static class KeyChecksum {
        public const int ParameterA = 8;
        public const int ParameterB = 2;
        public const int ParameterC = 4;
        public const int ParameterD = 0;
        public const int ParameterE = 8;
        public const int ParameterF = 1;
        public const int ParameterG = 1;
        public const int ParameterH = 4;
        public const int ParameterI = 2;
        /// <summary>
        /// Rows are picked by character position counted back from the end of the key, so the first
        /// character uses row Length-1 and the last uses row 0. Each row needs a column for every
        /// index used in the loop below.
        /// </summary>
        private static readonly int[][] BitTable;
        /// <summary>
        /// Indexed by key length minus one, so it needs an entry for every length up to the
        /// truncation limit.
        /// </summary>
        private static readonly int[] LengthSeeds;
        public static string Compute(string text)
        {
            string result = jbzaiz.upnwfu("", 58210);
            string key = text;
            // Null or empty input returns the fallback string without touching either table.
            if (string.IsNullOrEmpty(key))
            {
                return result;
            }
            int rolling = jbzaiw.upnwfu(0);
            // Longer keys are cut to a fixed prefix, which keeps the length-based lookups below
            // inside the tables.
            if (key.Length > jbzaiw.upnwfu(47))
            {
                key = key.Substring(jbzaiw.upnwfu(0), jbzaiw.upnwfu(47));
            }
            int bitSum = LengthSeeds[key.Length - jbzaiw.upnwfu(1)];
            int index = jbzaiw.upnwfu(0);
            int row = key.Length - jbzaiw.upnwfu(1);
            // For key "AB" the seed is LengthSeeds[1], 'A' XORs entries from BitTable[1] and 'B'
            // from BitTable[0]. Each of the seven tests adds its column only when the character
            // shares a bit with that mask.
            while (index < key.Length)
            {
                char ch = key[index];
                if ((ch & jbzaiw.upnwfu(1)) != 0)
                {
                    bitSum ^= BitTable[row][jbzaiw.upnwfu(0)];
                }
                if ((ch & jbzaiw.upnwfu(5)) != 0)
                {
                    bitSum ^= BitTable[row][jbzaiw.upnwfu(1)];
                }
                if ((ch & jbzaiw.upnwfu(2)) != 0)
                {
                    bitSum ^= BitTable[row][jbzaiw.upnwfu(5)];
                }
                if ((ch & jbzaiw.upnwfu(7)) != 0)
                {
                    bitSum ^= BitTable[row][jbzaiw.upnwfu(6)];
                }
                if ((ch & jbzaiw.upnwfu(37)) != 0)
                {
                    bitSum ^= BitTable[row][jbzaiw.upnwfu(2)];
                }
                if ((ch & jbzaiw.upnwfu(38)) != 0)
                {
                    bitSum ^= BitTable[row][jbzaiw.upnwfu(28)];
                }
                if ((ch & jbzaiw.upnwfu(64)) != 0)
                {
                    bitSum ^= BitTable[row][jbzaiw.upnwfu(34)];
                }
                index += jbzaiw.upnwfu(1);
                row -= jbzaiw.upnwfu(1);
            }
            rolling = jbzaiw.upnwfu(0);
            // Walks from the last character back, so in "AB" 'B' is folded in before 'A'. Each
            // step combines two shifted copies of the rolling value and then XORs in the
            // character.
            for (index = key.Length - jbzaiw.upnwfu(1); index >= jbzaiw.upnwfu(0); index -= jbzaiw.upnwfu(1))
            {
                int ch = key[index];
                rolling = (rolling >> jbzaiw.upnwfu(79) & jbzaiw.upnwfu(1) | rolling << jbzaiw.upnwfu(1) & jbzaiw.upnwfu(199)) ^ ch;
            }
            // A final step applies the same shift mix with no character, then XORs in the key
            // length and a constant.
            rolling = (rolling >> jbzaiw.upnwfu(79) & jbzaiw.upnwfu(1) | rolling << jbzaiw.upnwfu(1) & jbzaiw.upnwfu(199)) ^ key.Length ^ jbzaiw.upnwfu(1345);
            string formatted = rolling.ToString(jbzaiz.upnwfu("", 59180));
            // Substring throws ArgumentOutOfRangeException if the formatted value is shorter than
            // the requested ranges, so the format string must yield enough characters.
            result = string.Concat(formatted.Substring(jbzaiw.upnwfu(34), jbzaiw.upnwfu(5)), formatted.Substring(jbzaiw.upnwfu(2), jbzaiw.upnwfu(5)));
            formatted = bitSum.ToString(jbzaiz.upnwfu("", 59180));
            result = string.Concat(result, formatted.Substring(jbzaiw.upnwfu(34), jbzaiw.upnwfu(5)), formatted.Substring(jbzaiw.upnwfu(2), jbzaiw.upnwfu(5)));
            return result;
        }
    }
}
