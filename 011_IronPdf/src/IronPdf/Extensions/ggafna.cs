/*
 * Turns positive integers into label text for list-style numbering, in two letter-style schemes
 * and a Roman-numeral scheme, and defines exception types for document errors. The letter schemes
 * write the number in bijective base-N, where shorter labels come before longer ones and no digit
 * means zero. Each scheme offers upper case by upper-casing the lower-case result. Roman output is
 * built greedily from a static table of digits with subtractive pairs.
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal static class SymbolAlphabetNumbering
    {
        public static string Format(int number) => ToLowerCase(number);

        public static string ToLowerCase(int number) => Format(number, ggakdd.aibjvo(1) != 0);

        public static string Format(int number, bool lowercase)
        {
            // Numbers below the first label return empty here, whereas AlphabetNumbering throws
            // for the same input.
            if (number < ggakdd.aibjvo(1))
                return System.String.Empty;

            // Shifting to zero-based makes the first label the lowest symbol of a one-digit
            // string.
            number -= ggakdd.aibjvo(1);

            int digits = ggakdd.aibjvo(1);
            int start = ggakdd.aibjvo(0);
            int symbols = ggakdd.aibjvo(84);
            // Each pass adds the count of labels of the current length to start and grows the
            // count by the base, so start ends as the number of shorter labels. With base b,
            // zero-based b falls into the two-digit labels with remainder 0, giving the lowest
            // symbol twice.
            for (; number >= symbols + start; start += symbols, symbols *= ggakdd.aibjvo(84))
                digits += ggakdd.aibjvo(1);

            int remainder = number - start;
            char[] letters = new char[digits];
            while (digits > ggakdd.aibjvo(0))
            {
                digits -= ggakdd.aibjvo(1);
                letters[digits] = (char)(remainder % ggakdd.aibjvo(84));
                // Digit values above a fixed point are shifted up by one, skipping one code,
                // before the case offset and the mapping call give the final character.
                if (letters[digits] > ggakdd.aibjvo(35))
                    letters[digits]++;

                letters[digits] = (char)(letters[digits] +
                                         (lowercase ? ggakdd.aibjvo(967) : ggakdd.aibjvo(944)));
                letters[digits] = ggaeyv.vikyfg(letters[digits]);
                remainder /= ggakdd.aibjvo(84);
            }

            return new string(letters);
        }

        public static string ToUpperCase(int number) =>
            ToLowerCase(number).ToUpper(CultureInfo.InvariantCulture);
    }
    internal static class AlphabetNumbering
    {
        public static string Format(int number) => ToLowerCase(number);

        public static string ToLowerCase(int number)
        {
            // Below the first label there is no valid output, so this throws rather than returning
            // empty.
            if (number < ggakdd.aibjvo(1))
                throw new FormatException(ggakdc.aibjvo(366526));

            number -= ggakdd.aibjvo(1);

            int digits = ggakdd.aibjvo(1);
            int start = ggakdd.aibjvo(0);
            int symbols = ggakdd.aibjvo(86);
            for (; number >= symbols + start; start += symbols, symbols *= ggakdd.aibjvo(86))
                digits += ggakdd.aibjvo(1);

            int remainder = number - start;
            char[] letters = new char[digits];
            while (digits > ggakdd.aibjvo(0))
            {
                digits -= ggakdd.aibjvo(1);
                // Each digit is a fixed base code plus the remainder, filled from the rightmost
                // position leftward.
                letters[digits] = (char)(ggakdd.aibjvo(144) + remainder % ggakdd.aibjvo(86));
                remainder /= ggakdd.aibjvo(86);
            }

            return new string(letters);
        }

        public static string Format(int number, bool lowercase) =>
            lowercase ? Format(number) : ToUpperCase(number);

        public static string ToUpperCase(int number) =>
            ToLowerCase(number).ToUpper(CultureInfo.InvariantCulture);
    }
    internal class RomanNumbering
    {
        static RomanNumbering()
        {
            // Only some slots are filled; the loop below relies on the entries it visits being
            // present and ordered by descending value.
            Digit[] digits = new Digit[ggakdd.aibjvo(33)];
            digits[ggakdd.aibjvo(0)] = new Digit((char)ggakdd.aibjvo(153), ggakdd.aibjvo(263), ggakdd.aibjvo(0) != 0);
            digits[ggakdd.aibjvo(1)] = new Digit((char)ggakdd.aibjvo(40), ggakdd.aibjvo(1109), ggakdd.aibjvo(0) != 0);
            digits[ggakdd.aibjvo(2)] = new Digit((char)ggakdd.aibjvo(146), ggakdd.aibjvo(40), ggakdd.aibjvo(1) != 0);
            digits[ggakdd.aibjvo(3)] = new Digit((char)ggakdd.aibjvo(70), ggakdd.aibjvo(103), ggakdd.aibjvo(0) != 0);
            digits[ggakdd.aibjvo(13)] = new Digit((char)ggakdd.aibjvo(72), ggakdd.aibjvo(14), ggakdd.aibjvo(1) != 0);
            digits[ggakdd.aibjvo(26)] = new Digit((char)ggakdd.aibjvo(162), ggakdd.aibjvo(26), ggakdd.aibjvo(0) != 0);
            digits[ggakdd.aibjvo(32)] = new Digit((char)ggakdd.aibjvo(151), ggakdd.aibjvo(1), ggakdd.aibjvo(1) != 0);
            Digits = digits;
        }

        public static string Format(int number) => ToLowerCase(number);

        public static string ToLowerCase(int number)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            if (number < ggakdd.aibjvo(0))
            {
                // Negative numbers get a leading sign character and are formatted by magnitude.
                result.Append((char)ggakdd.aibjvo(49));
                number = -number;
            }

            // Above the limit, the quotient is written recursively between two marker characters
            // and only the remainder continues below.
            if (number > ggakdd.aibjvo(1825))
            {
                result.Append((char)ggakdd.aibjvo(410));
                result.Append(ToLowerCase(number / ggakdd.aibjvo(263)));
                result.Append((char)ggakdd.aibjvo(410));
                number -= number / ggakdd.aibjvo(263) * ggakdd.aibjvo(263);
            }

            int index = ggakdd.aibjvo(0);
            while (true)
            {
                Digit digit = Digits[index];
                // Greedily appends the current symbol as long as its value still fits.
                for (; number >= digit.Value; number -= digit.Value)
                    result.Append(digit.Symbol);

                if (number <= ggakdd.aibjvo(0))
                    break;

                int next = index;
                // Finds the next entry marked subtractable, which is the candidate for the smaller
                // left member of a pair.
                do
                {
                    next += ggakdd.aibjvo(1);
                } while (!Digits[next].Subtractable);

                // If the remainder is within that entry's value of the current digit, the pair is
                // written and their difference subtracted.
                if (number + Digits[next].Value >= digit.Value)
                {
                    result.Append(Digits[next].Symbol).Append(digit.Symbol);
                    number -= digit.Value - Digits[next].Value;
                }

                index += ggakdd.aibjvo(1);
            }

            return ((object)result).ToString();
        }

        public static string Format(int number, bool lowercase) =>
            lowercase ? Format(number) : ToUpperCase(number);

        public static string ToUpperCase(int number) =>
            ToLowerCase(number).ToUpper(CultureInfo.InvariantCulture);

        private static readonly Digit[] Digits;
        internal class Digit
        {
            public char Symbol;
            /// <summary>
            /// Marks digits allowed on the left of a subtractive pair.
            /// </summary>
            public bool Subtractable;
            public int Value;

            internal Digit(char symbol, int value, bool subtractable)
            {
                this.Symbol = symbol;
                this.Subtractable = subtractable;
                this.Value = value;
            }
        }
    }
    internal class DocumentIOException : System.IO.IOException
    {
        public DocumentIOException(string message) :
            base(message)
        {
        }
    }
    internal class DocumentArgumentException : System.ArgumentException
    {
        public DocumentArgumentException(string message) :
            base(message)
        {
        }
    }
    /// <summary>
    /// UnsupportedDocumentException derives from this type, so catching InvalidDocumentException
    /// also catches it; both are IOExceptions, unlike DocumentArgumentException.
    /// </summary>
    internal class InvalidDocumentException : System.IO.IOException
    {
        public InvalidDocumentException(string message) :
            base(message)
        {
        }
    }
    internal class UnsupportedDocumentException : InvalidDocumentException
    {
        public UnsupportedDocumentException(string message) :
            base(message)
        {
        }
    }
}
