/*
 * Builds the string arguments that describe a rejected character in an error message. FromString
 * and both FromChars overloads read the character at index and a following character, using
 * tmless.cilcdv(0) when the follower falls past the end. They pass both to FromPair, which does
 * all the formatting with the invariant culture.
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal sealed class CharErrorArgs
    {
        internal static string[] FromString(string text, int index)
        {
            // Guards the lookahead against the end of the string, so a bad last character doesn't
            // throw IndexOutOfRangeException.
            return CharErrorArgs.FromPair(text[index], (char)((index + tmless.cilcdv(2) < text.Length) ? text[index + tmless.cilcdv(2)] : tmless.cilcdv(0)));
        }

        internal static string[] FromChars(char[] chars, int index)
        {
            return CharErrorArgs.FromChars(chars, chars.Length, index);
        }

        internal static string[] FromChars(char[] chars, int length, int index)
        {
            // Bounds the lookahead by length rather than chars.Length, so only the filled part of
            // a buffer is read.
            return CharErrorArgs.FromPair(chars[index], (char)((index + tmless.cilcdv(2) < length) ? chars[index + tmless.cilcdv(2)] : tmless.cilcdv(0)));
        }

        internal static string[] FromPair(char invalidChar, char nextChar)
        {
            string[] array = new string[tmless.cilcdv(4)];
            // When tmlerj.cayfqu accepts the character and a nonzero follower exists, both
            // characters are reported together, as one code point combined by tmlerj.cayfqx.
            if (tmlerj.cayfqu(invalidChar) && nextChar != 0)
            {
                int codePoint = tmlerj.cayfqx(nextChar, invalidChar);
                char[] pair = new char[tmless.cilcdv(4)];
                pair[tmless.cilcdv(0)] = invalidChar;
                pair[tmless.cilcdv(2)] = nextChar;
                array[tmless.cilcdv(0)] = new string(pair);
                array[tmless.cilcdv(2)] = string.Format(CultureInfo.InvariantCulture, tmlesr.cilcds(722460), new object[]
                {
                    codePoint
                });
                return array;
            }
            if (invalidChar != 0)
            {
                array[tmless.cilcdv(0)] = Convert.ToString(invalidChar, CultureInfo.InvariantCulture);
            }
            else
            {
                array[tmless.cilcdv(0)] = tmlesr.cilcds(722437);
            }
            array[tmless.cilcdv(2)] = string.Format(CultureInfo.InvariantCulture, tmlesr.cilcds(722460), new object[]
            {
                (int)invalidChar
            });
            return array;
        }
    }
}
