/*
 * Converts a positive integer into a letter label in bijective base 26, so 1 is "a", 26 is "z" and
 * 27 is "aa"; inputs below 1 throw FormatException. The upper-case and flag-taking variants only
 * change the case of the lowercase result.
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    static class LatinFormatter
    {
        public static string ToLatinString(int input) => ToLowerLatinString(input);
        public static string ToLowerLatinString(int input)
        {
            if (input < 1)
            {
                throw new FormatException("Roman input must be greater than zero.");
            }

            int value = input - 1;
            int numeralAsDigit = 26;
            int l = 1;
            int integer = 0;
            // Counts the letters by subtracting the number of shorter labels on each pass: for 27,
            // value 26 reaches 26+0, so integer becomes 26 and l becomes 2.
            for (; value >= numeralAsDigit + integer; integer += numeralAsDigit, numeralAsDigit *= 26)
            {
                l += 1;
            }
            int remainder = value - integer;
            char[] digits = new char[l];
            while (l > 0)
            {
                // Fills from the right with ordinary base-26 digits of the offset within that
                // length, where digit 0 maps to 'a'.
                digits[--l] = (char)(97 + (remainder % 26));
                remainder /= 26;
            }

            return new string(digits);
        }

        public static string ToLatinString(int input, bool lower)
        {
            int index;
            if (lower)
                index = 0;
            else
                index = 1;

            if (index == 0)
                return ToLatinString(input);
            else
                return ToUpperLatinString(input);
        }

        public static string ToUpperLatinString(int input) => ToLowerLatinString(input).ToUpper(CultureInfo.InvariantCulture);
    }
}
