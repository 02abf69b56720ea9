using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal static class GreekNumerals
    {
        /// <summary>
        /// Converts given number into a lower-case Greek letter numeral.
        /// </summary>
        public static string Write(int number)
        {
            return WriteLower(number);
        }

        /// <summary>
        /// Converts given number into a lower-case Greek letter numeral.
        /// </summary>
        ///
        /// <param name="number">
        /// The number to be converted.
        /// </param>
        ///
        /// <returns>
        /// The Greek letter numeral equivalent of the number.
        /// </returns>
        public static string WriteLower(int number)
        {
            return Write(number, true);
        }

        /// <summary>
        /// Converts given number into a Greek letter numeral.
        /// </summary>
        /// <param name="number">
        /// The number to be converted.
        /// </param>
        /// <param name="lowerCase">
        /// Determines whether lower-case letters are used.
        /// </param>
        /// <returns>
        /// The Greek letter numeral equivalent of the number, or an empty string for numbers below one.
        /// </returns>
        public static string Write(int number, bool lowerCase)
        {
            // Zero and negative numbers give an empty string rather than an error.
            if (number < 1)
            {
                return String.Empty;
            }

            number -= 1;

            int n,
                nCurrentDigit,
                nMaxDigitValue,
                nDenominator;

            // Finds how many letters the result needs: 24 one-letter values, then 576 two-letter
            // values, and so on. nMaxDigitValue ends as the count of all shorter numerals, e.g. 30
            // gives 24.
            for (n = number,
                    nCurrentDigit = 1,
                    nMaxDigitValue = 0,
                    nDenominator = 24;
                n >= nMaxDigitValue + nDenominator;
                nMaxDigitValue += nDenominator,
                nDenominator *= 24)
            {
                nCurrentDigit++;
            }

            n = number - nMaxDigitValue;

            var arr = new char[nCurrentDigit];

            while (nCurrentDigit > 0)
            {
                nCurrentDigit -= 1;

                // Letter index 0 to 23, filled from the rightmost position. Example: 30 becomes
                // 29, less 24 leaves 5, written as indexes 0 and 5.
                arr[nCurrentDigit] = (char)(n % 24);

                // Indexes above 16 move up one code point, so the letters skip the code point that
                // follows rho in the Greek block.
                if (arr[nCurrentDigit] > 16)
                {
                    arr[nCurrentDigit] += '\u0001';
                }

                arr[nCurrentDigit] += lowerCase ? '\u03B1' : '\u0391';
                // The letter is passed through jyczgy.kcjyau before it is stored; the result
                // depends on that method.
                arr[nCurrentDigit] = jyczgy.kcjyau(arr[nCurrentDigit]);

                n /= 24;
            }

            return new string(arr);
        }

        /// <summary>
        /// Converts given number into an upper-case Greek letter numeral.
        /// </summary>
        public static string WriteUpper(int number)
        {
            // Upper case is made by upper-casing the lower-case letters with the invariant
            // culture.
            return WriteLower(number).ToUpper(CultureInfo.InvariantCulture);
        }
    }
}
