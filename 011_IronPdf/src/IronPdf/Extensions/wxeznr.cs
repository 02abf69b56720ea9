/*
 * Encodes an integer as a bijective digit string in which each digit is a fixed base character
 * plus the digit value, with no skipped position or mapping. artpxe and artpxf run the same path.
 * artpxg picks between it and artpxh, which upper-cases the result with the invariant culture.
 * Values below the first threshold throw a FormatException.
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal static class wxeznr
    {
        public static string artpxe(int number)
        {
            return (artpxf(number));
        }
        public static string artpxf(int number)
        {
            if (number < wxfbbf.ohecwr(1))
            {
                throw new FormatException(wxfbbi.ohecxb("", 62545));
            }
            number -= wxfbbf.ohecwr(1);
            int length = wxfbbf.ohecwr(1);
            int offset = wxfbbf.ohecwr(0);
            int span = wxfbbf.ohecwr(84);
            // The loop finds the digit count by growing span geometrically. offset ends as the
            // count of all shorter codes.
            for (; number >= span + offset; offset += span, span *= wxfbbf.ohecwr(84))
            {
                length += wxfbbf.ohecwr(1);
            }
            int remainder = number - offset;
            char[] chars = new char[length];
            while (length > wxfbbf.ohecwr(0))
            {
                length -= wxfbbf.ohecwr(1);
                // Slots fill from the right, so the least significant digit comes last in the
                // string.
                chars[length] = (char)(wxfbbf.ohecwr(141) + remainder % wxfbbf.ohecwr(84));
                remainder /= wxfbbf.ohecwr(84);
            }
            return new string(chars);
        }
        public static string artpxg(int number, bool lowerCase)
        {
            if (lowerCase)
            {
                return (artpxe(number));
            }
            return (artpxh(number));
        }
        public static string artpxh(int number)
        {
            string text;
            text = artpxf(number);
            return (text.ToUpper(CultureInfo.InvariantCulture));
        }
    }
}
