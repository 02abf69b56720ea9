/*
 * Builds a bijective base-24 label: 1 to 24 give one character and 25 gives two copies of the
 * first. Each digit is added to code point 945 or 913 and the character is then lowercased.
 * Positions below 1 yield an empty string.
 */
using System.Globalization;

namespace IronPdf.Extensions
{
    static class Numeral
    {
        public static string GetLetterString(int position) => GetLowerLetterString(position);
        public static string GetLowerLetterString(int position) => GetLetterString(position, true);
        public static string GetLetterString(int position, bool lower)
        {
            if (position < 1)
                return string.Empty;

            int positionAdjustedToZeroStart = position - 1;

            int NumberOfLetters = 1; // Start at 1, decrement in function below
            int dividerCache = 24;
            int lettersBefore = 0;
            // Counts letters the same way as a base-24 odometer: position 25 gives zero-based 24,
            // which reaches 24+0, so there are two letters with offset 0.
            for (; positionAdjustedToZeroStart >= dividerCache + lettersBefore; lettersBefore += dividerCache, dividerCache *= 24)
            {
                NumberOfLetters++;
            }
            int offset = positionAdjustedToZeroStart - lettersBefore;

            char[] value = new char[NumberOfLetters];
            while (NumberOfLetters > 0)
            {
                value[--NumberOfLetters] = (char)(offset % 24);
                // Digits 17 to 23 move up by one, which skips the code point 17 places into the
                // block, so output spans 24 of 25 code points.
                if (value[NumberOfLetters] > 16)
                {
                    value[NumberOfLetters]++;
                }
                value[NumberOfLetters] += (char)((lower ? 945 : 913));
                value[NumberOfLetters] = char.ToLower(value[NumberOfLetters]);

                offset /= 24;
            }

            return new string(value);
        }

        public static string GetUpperLetterString(int position) => GetLowerLetterString(position).ToUpper(CultureInfo.InvariantCulture);
    }
}
