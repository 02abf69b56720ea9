/*
 * Uses the same bijective base-R length and offset scheme as LetterNumbering, but maps each digit
 * through its own path. Digits above a threshold skip one code, a base offset chosen by alternate
 * is added, and the result goes through lvmsxc.imdruv. Out-of-range input returns an empty string
 * instead of throwing.
 */
using System.Globalization;

namespace IronPdf.Extensions
{
    internal static class MappedLetterNumbering
    {
        public static string Format(int number)
        {
            // The one-argument overload fixes alternate from a constant comparison, and
            // FormatDefault and FormatUpper both pass through it.
            return Format(number, lvmxrj.dykfqh(1) != 0);
        }

        public static string FormatDefault(int number)
        {
            return Format(number);
        }

        public static string FormatUpper(int number)
        {
            return Format(number).ToUpper(CultureInfo.InvariantCulture);
        }

        public static string Format(int number, bool alternate)
        {
            // Unlike LetterNumbering, zero and negative values quietly give an empty string.
            if (number < lvmxrj.dykfqh(1))
                return "";

            number -= lvmxrj.dykfqh(1);

            int length = lvmxrj.dykfqh(1);
            int offset = lvmxrj.dykfqh(0);
            int span = lvmxrj.dykfqh(86);
            // With radix R, the loop adds one character each time number passes the running total
            // of all shorter strings.
            for (; number >= span + offset; offset += span, span *= lvmxrj.dykfqh(86))
                length += lvmxrj.dykfqh(1);

            int remainder = number - offset;
            char[] letters = new char[length];
            while (length > lvmxrj.dykfqh(0))
            {
                length -= lvmxrj.dykfqh(1);
                letters[length] = (char)(remainder % lvmxrj.dykfqh(86));
                // Digits above the threshold are shifted up by one, which leaves a single code in
                // the output range unused.
                if (letters[length] > lvmxrj.dykfqh(35))
                    letters[length] = (char)(letters[length] + lvmxrj.dykfqh(1));
                // The alternate flag chooses between two base codes, so the same digits come out
                // in one of two character ranges.
                letters[length] = (char)(letters[length] + (alternate ? lvmxrj.dykfqh(967) : lvmxrj.dykfqh(944)));
                letters[length] = lvmsxc.imdruv(letters[length]);
                remainder /= lvmxrj.dykfqh(86);
            }
            return new string(letters);
        }
    }
}
