/*
 * Turns a positive integer into a bijective base-R string of consecutive character codes, so there
 * is no zero digit. With radix R, values 1 to R get one character, the next R*R values get two,
 * and so on. The upper-case variants apply an invariant-culture ToUpper to the same string.
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal static class LetterNumbering
    {
        public static string Format(int number)
        {
            return FormatCore(number);
        }

        public static string FormatCore(int number)
        {
            // Values below one have no representation and throw instead of returning a string.
            if (number < lvmxrj.dykfqh(1))
                throw new FormatException(lvmxri.dykfqh(362775));

            // Shifts to zero-based so that the first value maps to the first digit.
            number -= lvmxrj.dykfqh(1);

            int length = lvmxrj.dykfqh(1);
            int offset = lvmxrj.dykfqh(0);
            int span = lvmxrj.dykfqh(88);
            // Finds the output length: offset counts all strings shorter than the current length,
            // and span grows by a factor of R for each extra character. With radix R, zero-based R
            // lands at length 2 with offset R.
            for (; number >= span + offset; offset += span, span *= lvmxrj.dykfqh(88))
                length += lvmxrj.dykfqh(1);

            int remainder = number - offset;
            char[] letters = new char[length];
            while (length > lvmxrj.dykfqh(0))
            {
                length -= lvmxrj.dykfqh(1);
                // Fills from the right, so the least significant digit ends up last.
                letters[length] = (char)(lvmxrj.dykfqh(145) + remainder % lvmxrj.dykfqh(88));
                remainder /= lvmxrj.dykfqh(88);
            }
            return new string(letters);
        }

        public static string Format(int number, bool lowerCase)
        {
            return lowerCase ? Format(number) : FormatUpper(number);
        }

        public static string FormatUpper(int number)
        {
            // The invariant culture keeps the upper-casing the same whatever the current thread's
            // culture is.
            return FormatCore(number).ToUpper(CultureInfo.InvariantCulture);
        }
    }
}
