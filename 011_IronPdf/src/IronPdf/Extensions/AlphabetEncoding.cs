/*
 * Converts unsigned numbers to and from strings written in positional notation, where each
 * character of a given alphabet is one digit and its index is that digit's value. The int
 * overloads cast to and from the ulong overloads.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class AlphabetEncoding
    {
        public static string ToBase(int value, string alphabet)
        {
            return AlphabetEncoding.ToBase((ulong)value, alphabet);
        }

        public static string ToBase(ulong value, string alphabet)
        {
            ulong radix = (ulong)alphabet.Length;
            StringBuilder stringBuilder = new StringBuilder();
            // The do-while runs at least once, so zero encodes as the alphabet's first character,
            // not an empty string.
            do
            {
                ulong digit = value % radix;
                // Digits come out least significant first, so each is prepended. Example: 5 with
                // alphabet "01" gives "1", then "01", then "101".
                stringBuilder.Insert(0, alphabet[(int)digit].ToString());
                value = (value - digit) / radix;
            }
            while (value > 0UL);
            return stringBuilder.ToString();
        }

        public static bool TryParseBase(string text, string alphabet, out int value)
        {
            value = 0;
            ulong result;
            if (!AlphabetEncoding.TryParseBase(text, alphabet, out result))
            {
                return false;
            }
            value = (int)result;
            return true;
        }

        public static bool TryParseBase(string text, string alphabet, out ulong value)
        {
            ulong radix = (ulong)alphabet.Length;
            // Empty text parses as zero and returns true.
            value = 0UL;
            for (int i = 0; i < text.Length; i++)
            {
                // A character not in the alphabet fails the parse.
                int digit = alphabet.IndexOf(text[i]);
                if (digit < 0)
                {
                    return false;
                }
                try
                {
                    // Checked arithmetic turns an overflow of ulong into a false result.
                    value = checked(value * radix);
                    value = checked(value + (uint)digit);
                }
                catch (OverflowException)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
