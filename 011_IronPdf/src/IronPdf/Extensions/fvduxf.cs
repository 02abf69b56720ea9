/*
 * Converts non-negative integers to and from strings whose digits are the characters of a given
 * alphabet, using the alphabet's length as the base.
 */
using System;
using System.Text;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using IronPdf.Extensions;
namespace IronPdf.Extensions {
internal static class fvduxf
{

public static string Encode(int number, string alphabet)
{
    // A negative int sign-extends to a large ulong, so it encodes as that value instead of
    // failing.
    string result = Encode((ulong)number, alphabet);
    return result;
}
public static string Encode(ulong number, string alphabet)
{
    ulong radix = (ulong)alphabet.Length;
    StringBuilder result = new StringBuilder();
    while (number > 0) {
        ulong digit = number % radix;
        // Digits are prepended, so the most significant comes first: 10 with alphabet "01" yields
        // "1010".
        result.Insert(0, alphabet[(int)digit].ToString());
        number = (number - digit) / radix;
    }
    return result.ToString();
}
public static bool TryDecode(string text, string alphabet, out int number)
{
    number = 0;
    ulong value;
    if (!TryDecode(text, alphabet, out value)) {
        return false;
    }
    number = (int)value;
    return true;
}
public static bool TryDecode(string text, string alphabet, out ulong number)
{
    number = 0;
    ulong radix = (ulong)alphabet.Length;
    for (int index = 0; index < text.Length; index++) {
        // A character missing from the alphabet makes decoding fail.
        int digit = alphabet.IndexOf(text[index]);
        if (digit < 0) {
            return false;
        }
        try {
            // "1010" in base 2 accumulates 1, 2, 5, 10; exceeding ulong's range throws and reports
            // failure.
            checked {
                number = number * radix;
                number = number + (uint)digit;
            }
        } catch (OverflowException) {
            return false;
        }
    }
    // Empty text decodes to zero, matching what Encode returns for zero.
    return true;
}
}
}
