using System;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    internal class RomanNumerals
    {
        /// <summary>
        /// Digits must stay in descending value order. Allow5Rule marks the digits that may stand
        /// before a larger one to subtract, such as i, x and c.
        /// </summary>
        private static readonly RomanDigit[] Digits =
        {
            new RomanDigit('m', 1000, false),
            new RomanDigit('d', 500, false),
            new RomanDigit('c', 100, true),
            new RomanDigit('l', 50, false),
            new RomanDigit('x', 10, true),
            new RomanDigit('v', 5, false),
            new RomanDigit('i', 1, true)
        };

        /// <summary>
        /// Converts the provided number into a lower-case Roman numeral.
        /// </summary>
        public static string Write(int number)
        {
            return WriteLower(number);
        }

        /// <summary>
        /// Converts the provided number into a lower-case Roman numeral.
        /// </summary>
        public static string WriteLower(int number)
        {
            var sb = new StringBuilder();

            // A negative number is written as a minus sign followed by its absolute value.
            if (number < 0)
            {
                sb.Append('-');
                number = -number;
            }

            // Numbers above 3999 write the thousands count recursively between underscores, then
            // the remainder. Example: 5010 becomes "_v_x".
            if (number > 3999)
            {
                sb.Append('_');
                sb.Append(WriteLower(number / 1000));
                sb.Append('_');

                number -= number / 1000 * 1000;
            }

            for (var i = 0; i < Digits.Length; i++)
            {
                var rom = Digits[i];
                while (number >= rom.Value)
                {
                    sb.Append(rom.Digit);
                    number -= rom.Value;
                }

                if (number <= 0)
                {
                    break;
                }

                // Finds the next smaller digit that may subtract. For 'i' no such digit follows,
                // but the loop breaks earlier because number is zero by then.
                var ni = i;
                while (Digits[++ni].Allow5Rule == false) ;

                // Uses the subtractive pair when the remainder is at least the digit minus that
                // smaller digit. Example: 9 gives "ix" and 40 gives "xl".
                if (number + Digits[ni].Value >= rom.Value)
                {
                    sb.Append(Digits[ni].Digit).Append(rom.Digit);
                    number -= rom.Value - Digits[ni].Value;
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Converts the provided number into a Roman numeral.
        /// </summary>
        /// <param name="number">
        /// The number to be converted.
        /// </param>
        /// <param name="lowerCase">
        /// Determines whether this representation is lower-cased or not.
        /// </param>
        public static string Write(int number, bool lowerCase)
        {
            if (lowerCase)
                return Write(number);
            return WriteUpper(number);
        }

        /// <summary>
        /// Converts the provided number into an upper-case Roman numeral.
        /// </summary>
        public static string WriteUpper(int number)
        {
            return WriteLower(number).ToUpper(CultureInfo.InvariantCulture);
        }

        internal class RomanDigit
        {
            public char Digit;

            public bool Allow5Rule;

            public int Value;

            internal RomanDigit(char digit, int value, bool allow5Rule)
            {
                Digit = digit;
                Value = value;
                Allow5Rule = allow5Rule;
            }
        }
    }
}
