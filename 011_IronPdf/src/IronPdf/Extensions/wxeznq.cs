/*
 * Turns an integer into a character code in a bijective positional scheme. ahcufz and ahcuga pass
 * a fixed case flag to ahcugb, and ahcugc upper-cases ahcuga's result with the invariant culture.
 * ahcugb first works out how many digits the value needs by summing ever larger spans, then writes
 * the digits right to left. Each digit is shifted into a character range chosen by the case flag
 * and passed through wxeyzl.ohuhxp.
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal static class wxeznq
    {
        public static string ahcufz(int number)
        {
            return (ahcuga(number));
        }
        public static string ahcuga(int number)
        {
            return (ahcugb(number, wxfbbf.ohecwr(1) != 0));
        }
        public static string ahcugb(int number, bool lowerCase)
        {
            // Values below the first threshold give an empty string instead of an error.
            if (number < wxfbbf.ohecwr(1))
            {
                return string.Empty;
            }
            number -= wxfbbf.ohecwr(1);
            int length = wxfbbf.ohecwr(1);
            int offset = wxfbbf.ohecwr(0);
            int span = wxfbbf.ohecwr(82);
            // Each pass adds one digit. offset accumulates the number of all shorter codes, so
            // remainder indexes only among codes of the final length.
            for (; number >= span + offset; offset += span, span *= wxfbbf.ohecwr(82))
            {
                length += wxfbbf.ohecwr(1);
            }
            int remainder = number - offset;
            char[] chars = new char[length];
            while (length > wxfbbf.ohecwr(0))
            {
                length -= wxfbbf.ohecwr(1);
                // The digit is taken before remainder is divided, so the least significant digit
                // lands in the rightmost slot.
                chars[length] = (char)(remainder % wxfbbf.ohecwr(82));
                // Digits past this point are raised by one, so one character position in the range
                // is never produced.
                if (chars[length] > wxfbbf.ohecwr(37))
                {
                    chars[length]++;
                }
                chars[length] = (char)(chars[length] + (lowerCase ? wxfbbf.ohecwr(2930) : wxfbbf.ohecwr(2907)));
                chars[length] = wxeyzl.ohuhxp(chars[length]);
                remainder /= wxfbbf.ohecwr(82);
            }
            return new string(chars);
        }
        public static string ahcugc(int number)
        {
            string text = ahcuga(number);
            return (text.ToUpper(CultureInfo.InvariantCulture));
        }
    }
}
