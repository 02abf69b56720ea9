/*
 * Turns a positive integer into a letter label using bijective numbering, so there is no zero
 * digit. It finds the label width first, then writes digits right to left from a fixed starting
 * character. Format and FormatCore return that label unchanged, FormatUpper upper-cases it with
 * the invariant culture, and the two-argument overload picks between them.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Globalization;

    internal static class LetterFormatter
    {
        internal static string Format(int value)
        {
            return FormatCore(value);
        }

        internal static string FormatCore(int value)
        {
            if (value < 1)
            {
                throw new FormatException(seyvvz.vgnykm("", 58696));
            }

            var charW = 0;
            var rem = 0;
            var m = 1;

            // Each pass adds the count of labels of the current width to rem and multiplies m by
            // the base. For value 1, one pass gives width 1 and rem 1, so remaining is 0 and the
            // label is the starting character alone.
            for (; value >= (m + rem); rem += m, m *= seyvvw.vgnykc(84))
            {
                ++charW;
            }

            var remaining = value - rem;

            var arr = new char[charW];

            // Fills from the last slot so the least significant digit lands rightmost. Every slot
            // is written, so small offsets get leading starting characters.
            while (charW > 0)
            {
                --charW;

                arr[charW] = (char)(seyvvw.vgnykc(141) + remaining % seyvvw.vgnykc(84));

                remaining /= seyvvw.vgnykc(84);
            }

            return new string(arr);
        }

        internal static string Format(int value, bool lowerCase)
        {
            if (lowerCase)
            {
                return Format(value);
            }

            return FormatUpper(value);
        }

        internal static string FormatUpper(int value)
        {
            return FormatCore(value).ToUpper(CultureInfo.InvariantCulture);
        }
    }
}
