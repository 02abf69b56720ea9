using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal static class AlphabeticNumerals
    {
        /// <summary>
        /// Converts given number into a lower-case Alphabetic numeral.
        /// </summary>
        public static string Write(int number)
        {
            return WriteLower(number);
        }

        /// <summary>
        /// Converts given number into a lower-case Alphabetic numeral.
        /// </summary>
        ///
        /// <param name="number">
        /// The number to be converted.
        /// </param>
        ///
        /// <returns>
        /// The Alphabetic numeral equivalent of the number.
        /// </returns>
        public static string WriteLower(int number)
        {
            // Unlike the Greek writer, zero and negative numbers throw instead of giving an empty
            // string.
            if (number <= 0)
            {
                throw new FormatException();
            }

            number -= 1;

            int n,
                nCurrentDigit,
                nMaxDigitValue,
                nDenominator;

            // Counts the letters needed: 26 one-letter values, then 676 two-letter values, and so
            // on. Example: 28 becomes 27, which needs two letters, and 27 less 26 leaves 1.
            for (n = number,
                nCurrentDigit = 1,
                nMaxDigitValue = 0,
                nDenominator = 26;
                n >= nMaxDigitValue + nDenominator;
                nCurrentDigit++,
                nMaxDigitValue += nDenominator,
                nDenominator *= 26)
            {
            }

            n = number - nMaxDigitValue;

            var arr = new char[nCurrentDigit];

            // Fills the letters from the right. The value 1 gives "ab", so 28 is written "ab" and
            // 27 is written "aa".
            for (;
                nCurrentDigit > 0;
                arr[nCurrentDigit -= 1] = (char)('a' + n % 26),
                n /= 26)
            {
            }

            return new string(arr);
        }

        /// <summary>Converts this number to alphabetic representation.</summary>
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
        /// Converts given number into an upper-case Alphabetic numeral.
        /// </summary>
        public static string WriteUpper(int number)
        {
            return WriteLower(number).ToUpper(CultureInfo.InvariantCulture);
        }
    }
}
