/*
 * Converts a positive index into a letter label using the same length-then-position scheme as
 * AlphabetIndexFormatter, but returns an empty string for small indexes instead of throwing.
 * Format(int, bool) does the work. Each digit skips one code value, is offset by a base that
 * depends on case, and then goes through ywnhon.glekgr. FormatLower passes true, and FormatUpper
 * upper-cases that result.
 */
using System;
using System.Globalization;
namespace IronPdf.Extensions
{
    internal static class LetterIndexFormatter
    {
        public static string Format(int number)
        {
            return FormatLower(number);
        }
        public static string FormatLower(int number)
        {
            return Format(number, ywnjqh.llstbb(1) != 0);
        }
        public static string Format(int number, bool lowerCase)
        {
            // An index below the lower bound yields string.Empty, whereas AlphabetIndexFormatter
            // throws.
            if (number < ywnjqh.llstbb(1))
            {
                return string.Empty;
            }
            number -= ywnjqh.llstbb(1);
            int length = ywnjqh.llstbb(1);
            int offset = ywnjqh.llstbb(0);
            int range = ywnjqh.llstbb(82);
            for (; number >= range + offset; offset += range, range *= ywnjqh.llstbb(82))
            {
                length += ywnjqh.llstbb(1);
            }
            int remainder = number - offset;
            char[] letters = new char[length];
            while (length > ywnjqh.llstbb(0))
            {
                length -= ywnjqh.llstbb(1);
                letters[length] = (char)(remainder % ywnjqh.llstbb(82));
                // Digits above the threshold are bumped by one, so that one digit value is never
                // emitted.
                if (letters[length] > ywnjqh.llstbb(37))
                {
                    letters[length] = (char)(letters[length] + ywnjqh.llstbb(1));
                }
                // The base added depends on lowerCase, which chooses between two character ranges.
                letters[length] = (char)(letters[length] + (ushort)(lowerCase ? ywnjqh.llstbb(3165) : ywnjqh.llstbb(3142)));
                letters[length] = ywnhon.glekgr(letters[length]);
                remainder /= ywnjqh.llstbb(82);
            }
            return new string(letters);
        }
        public static string FormatUpper(int number)
        {
            return FormatLower(number).ToUpper(CultureInfo.InvariantCulture);
        }
    }
}
