/*
 * Writes integers as Roman numerals by greedy subtraction over a descending digit table, adding a
 * two-letter subtractive pair when the remainder is close enough to the current digit. Negative
 * values get a leading '-', and values above 3999 get their thousands written recursively between
 * '|' marks. Zero gives an empty string. The upper-case and flag-taking variants only change the
 * case of the lowercase result.
 */
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    class RomanFormatter
    {
        private static readonly RomanDigit[] Digits;

        public static string ToRomanString(int input) => ToLowerRomanString(input);

        public static string ToLowerRomanString(int input)
        {
            StringBuilder roman = new StringBuilder();
            if (input < 0)
            {
                roman.Append('-');
                input = -input;
            }
            if (input > 3999)
            {
                // For 5000 the thousands part 5 becomes "v", giving "|v|", and input drops to 0.
                roman.Append('|');
                roman.Append(ToLowerRomanString(input / 1000));
                roman.Append('|');
                input -= input / 1000 * 1000;
            }

            for (int index = 0; ; index++)
            {
                RomanDigit digit = Digits[index];
                for (; input >= digit.Value; input -= digit.Value)
                {
                    roman.Append(digit.Symbol);
                }
                if (input <= 0)
                {
                    break;
                }

                // Finds the next smaller digit flagged Subtractive (c, x or i); only these may
                // precede a larger digit.
                int next = index;
                do
                {
                    next++;
                }
                while (!Digits[next].Subtractive);

                // For 9 at digit 'x', 9+1 reaches 10, so "ix" is written and input drops to 0; for
                // 4 at 'v', 4+1 reaches 5, giving "iv".
                if (input + Digits[next].Value >= digit.Value)
                {
                    roman.Append(Digits[next].Symbol).Append(digit.Symbol);
                    input -= digit.Value - Digits[next].Value;
                }
            }

            return roman.ToString();
        }

        public static string ToRomanString(int input, bool lower)
        {
            int index;
            if (lower)
                index = 0;
            else
                index = 1;

            if (index == 0)
                return ToRomanString(input);
            else
                return ToUpperRomanString(input);
        }

        public static string ToUpperRomanString(int input) => ToLowerRomanString(input).ToUpper(CultureInfo.InvariantCulture);

        /// <summary>
        /// Entries must stay in descending order and end with a subtractive 1, so input reaches 0
        /// before the search can run past the table.
        /// </summary>
        static RomanFormatter()
        {
            RomanDigit[] digits = new RomanDigit[7];
            digits[0] = new RomanDigit('m', 1000, false);
            digits[1] = new RomanDigit('d', 500, false);
            digits[2] = new RomanDigit('c', 100, true);
            digits[3] = new RomanDigit('l', 50, false);
            digits[4] = new RomanDigit('x', 10, true);
            digits[5] = new RomanDigit('v', 5, false);
            digits[6] = new RomanDigit('i', 1, true);
            Digits = digits;
        }

        internal class RomanDigit
        {
            public char Symbol;
            public bool Subtractive;
            public int Value;

            internal RomanDigit(char symbol, int value, bool subtractive)
            {
                Symbol = symbol;
                Subtractive = subtractive;
                Value = value;
            }
        }
    }
}
