/*
 * Converts a positive index into a letter label from a sequence in which every label of a given
 * length comes before any longer label. FormatLower does the arithmetic. Format without a flag,
 * and Format with lowerCase true, both route to it. FormatUpper upper-cases its result with the
 * invariant culture.
 */
using System;
using System.Globalization;
namespace IronPdf.Extensions
{
    internal static class AlphabetIndexFormatter
    {
        public static string Format(int number)
        {
            return FormatLower(number);
        }
        public static string FormatLower(int number)
        {
            // An index below the lower bound throws FormatException instead of returning a label.
            if (number < ywnjqh.llstbb(1))
            {
                throw new FormatException(ywnjqk.llstbl("", 58491));
            }
            number -= ywnjqh.llstbb(1);
            int length = ywnjqh.llstbb(1);
            int offset = ywnjqh.llstbb(0);
            int range = ywnjqh.llstbb(84);
            // Each pass moves offset past every label of the current length and multiplies range
            // by the radix. When the loop ends, length is the label length and offset counts all
            // shorter labels.
            for (; number >= range + offset; offset += range, range *= ywnjqh.llstbb(84))
            {
                length += ywnjqh.llstbb(1);
            }
            int remainder = number - offset;
            char[] letters = new char[length];
            while (length > ywnjqh.llstbb(0))
            {
                // Digits are filled from right to left, each one being the remainder added to a
                // base character code.
                letters[length = length - ywnjqh.llstbb(1)] = (char)(ywnjqh.llstbb(141) + remainder % ywnjqh.llstbb(84));
                remainder /= ywnjqh.llstbb(84);
            }
            return new string(letters);
        }
        public static string Format(int number, bool lowerCase)
        {
            int a;
            if (lowerCase)
            {
                a = 0;
            }
            else
            {
                a = 1;
            }
            if (a == 0)
            {
                return Format(number);
            }
            return FormatUpper(number);
        }
        public static string FormatUpper(int number)
        {
            return FormatLower(number).ToUpper(CultureInfo.InvariantCulture);
        }
    }
}
