/*
 * Builds a bijective letter label in the same way as LetterFormatter, with three differences in
 * each digit. The digit skips one value, is offset by one of two bases chosen by the alternate
 * flag, and is passed through seytuc.iwwllj. Format and FormatDefault always use the alternate
 * base, and FormatUpper upper-cases that result with the invariant culture. Values below one give
 * an empty string instead of throwing.
 */
namespace IronPdf.Extensions
{
    using System.Globalization;

    internal static class MappedLetterFormatter
    {
        internal static string Format(int value)
        {
            return FormatDefault(value);
        }

        internal static string FormatDefault(int value)
        {
            return Format(value, true);
        }

        internal static string Format(int value, bool alternate)
        {
            if (value < 1)
            {
                return string.Empty;
            }

            var charW = 0;
            var rem = 0;
            var m = 1;

            for (; value >= (m + rem); rem += m, m *= seyvvw.vgnykc(82))
            {
                ++charW;
            }

            var remaining = value - rem;

            var arr = new char[charW];

            while (charW > 0)
            {
                --charW;

                arr[charW] = (char)(remaining % seyvvw.vgnykc(82));

                // Digits above the threshold move up by one, so exactly one code in the run is
                // never produced.
                if (arr[charW] > seyvvw.vgnykc(37))
                {
                    ++arr[charW];
                }

                // alternate picks which starting code the digit is added to.
                arr[charW] += (char)(alternate ? seyvvw.vgnykc(3166) : seyvvw.vgnykc(3143));

                arr[charW] = seytuc.iwwllj(arr[charW]);

                remaining /= seyvvw.vgnykc(82);
            }

            return new string(arr);
        }

        internal static string FormatUpper(int value)
        {
            return FormatDefault(value).ToUpper(CultureInfo.InvariantCulture);
        }
    }
}
