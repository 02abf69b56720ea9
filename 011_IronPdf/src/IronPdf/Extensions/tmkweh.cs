/*
 * Writes unsigned numbers as digit strings over a caller-given alphabet and parses them back. The
 * alphabet's length is the radix, and a digit's position in the alphabet is its value.
 */
using System;
using System.Text;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal static class tmkweh
    {
        public static string xkcphj(int value, string alphabet)
        {
            // A negative int converts to a large ulong, so it is formatted without a sign.
            return xkcphk((ulong)value, alphabet);
        }

        public static string xkcphk(ulong value, string alphabet)
        {
            ulong radix = (ulong)alphabet.Length;
            var stringBuilder = new StringBuilder();
            // A do-while, so even zero yields one digit; with a 16-character alphabet, 300 gives
            // remainders 12, 2 and 1.
            do
            {
                ulong remainder = value % radix;
                stringBuilder.Insert(tmless.cilcdv(0), alphabet[(int)remainder].ToString());
                value = (value - remainder) / radix;
            }
            while (value > (ulong)(long)tmless.cilcdv(0));
            return stringBuilder.ToString();
        }

        public static bool xkcphl(string text, string alphabet, out int result)
        {
            result = tmless.cilcdv(0);
            if (!xkcphm(text, alphabet, out ulong value))
            {
                return tmless.cilcdv(0) != 0;
            }
            result = (int)value;
            return tmless.cilcdv(2) != 0;
        }

        public static bool xkcphm(string text, string alphabet, out ulong result)
        {
            ulong radix = (ulong)alphabet.Length;
            result = (ulong)tmless.cilcdv(0);
            for (int index = tmless.cilcdv(0); index < text.Length; index += tmless.cilcdv(2))
            {
                // IndexOf takes the first match, so with duplicate alphabet characters the
                // earliest position is used.
                int digit = alphabet.IndexOf(text[index]);
                if (digit < tmless.cilcdv(0))
                {
                    return tmless.cilcdv(0) != 0;
                }
                try
                {
                    // Checked arithmetic turns overflow into a false return rather than a wrapped
                    // value.
                    result = checked(result * radix);
                    result = checked(result + (uint)digit);
                }
                catch (OverflowException)
                {
                    return tmless.cilcdv(0) != 0;
                }
            }
            return tmless.cilcdv(2) != 0;
        }
    }
}
