/*
 * Rewrites strings in two ways. pwwayp runs eight find-and-replace passes in a fixed order, taking
 * each pair of strings from pwweyr.bddbwd and copying the text around every match into a
 * StringBuilder. pwwayq converts between ordinary strings and a form in which each char carries
 * one byte of a big-endian UTF-16 encoding; xag scans those encoded bytes.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class pwwayp
    {
        internal static string iiwhyu(string text)
        {
            // Each pass works on the previous pass's output, so text produced by one pair can
            // still be matched by a later pair.
            text = iiwhyu(text, pwweyr.bddbwd(@"", 63505), pwweyr.bddbwd(@"<code>", 58339));
            text = iiwhyu(text, pwweyr.bddbwd(@"<small>", 62316), pwweyr.bddbwd(@"</small>", 59651));
            text = iiwhyu(text, pwweyr.bddbwd(@"<sub>", 62049), pwweyr.bddbwd(@"</sub>", 61905));
            text = iiwhyu(text, pwweyr.bddbwd(@"<sup>", 61109), pwweyr.bddbwd(@"</sup>", 60861));
            text = iiwhyu(text, pwweyr.bddbwd(@"<em>", 60663), pwweyr.bddbwd(@"</em>", 61255));
            text = iiwhyu(text, pwweyr.bddbwd(@"<i>", 60753), pwweyr.bddbwd(@"</i>", 62088));
            text = iiwhyu(text, pwweyr.bddbwd(@"<b>", 59159), pwweyr.bddbwd(@"</b>", 60998));
            text = iiwhyu(text, pwweyr.bddbwd(@"<strong>", 63155), pwweyr.bddbwd(@"</strong>", 60861));
            return text;
        }

        internal static string iiwhyu(string text, string oldValue, string newValue)
        {
            // Null passes straight through instead of failing in IndexOf.
            if (text == null)
            {
                return null;
            }

            StringBuilder builder = new StringBuilder();
            // start marks the first character not yet copied, and found is the next match,
            // searched with a comparison mode taken from pwweyq.fcnweh.
            int start = pwweyq.fcnweh(0);
            int found = text.IndexOf(oldValue, (StringComparison)pwweyq.fcnweh(6));
            while (found != -1)
            {
                builder.Append(text.Substring(start, found - start));
                builder.Append(newValue);
                // Searching resumes after the whole match, so overlapping occurrences are not
                // replaced and inserted text is never searched.
                found += oldValue.Length;
                start = found;
                found = text.IndexOf(oldValue, found, (StringComparison)pwweyq.fcnweh(6));
            }

            // The tail after the last match is appended here, or the whole text when nothing
            // matched.
            builder.Append(text.Substring(start));
            return builder.ToString();
        }
    }

    internal static class pwwayq
    {
        internal static string rtlwow(string text)
        {
            // Only text that begins with the marker string is decoded; anything else is returned
            // unchanged.
            if (!text.StartsWith(pwweyr.bddbwd(@"u", 62995)))
            {
                return text;
            }

            StringBuilder builder = new StringBuilder();
            for (int index = pwweyq.fcnweh(5); index < text.Length; index += pwweyq.fcnweh(5))
            {
                // The cast to byte keeps only the low 8 bits of each char, and two such bytes form
                // one big-endian UTF-16 unit; a fixed fill byte is used when no second char
                // remains.
                byte high = (byte)text[index];
                byte low = (byte)pwweyq.fcnweh(0);
                if (index + pwweyq.fcnweh(1) < text.Length)
                {
                    low = (byte)text[index + pwweyq.fcnweh(1)];
                }

                byte[] pair = new byte[pwweyq.fcnweh(5)];
                pair[pwweyq.fcnweh(0)] = high;
                pair[pwweyq.fcnweh(1)] = low;
                builder.Append(Encoding.BigEndianUnicode.GetString(pair));
            }

            return builder.ToString();
        }

        internal static bool xag(string text)
        {
            byte[] bytes = Encoding.BigEndianUnicode.GetBytes(text);
            for (int index = pwweyq.fcnweh(0); index < bytes.Length; index += pwweyq.fcnweh(5))
            {
                if (bytes[index] > pwweyq.fcnweh(0))
                {
                    return pwweyq.fcnweh(1) != 0;
                }
            }

            return pwweyq.fcnweh(0) != 0;
        }

        internal static string rtlwox(string text)
        {
            byte[] bytes = Encoding.BigEndianUnicode.GetBytes(text);
            string result = pwweyr.bddbwd(@"", 58158);
            for (int index = pwweyq.fcnweh(0); index < bytes.Length; index += pwweyq.fcnweh(5))
            {
                // Each byte becomes a char with the same numeric value, giving one char per
                // encoded byte.
                char high = (char)bytes[index];
                result += high.ToString();
                if (index + pwweyq.fcnweh(1) < bytes.Length)
                {
                    char low = (char)bytes[index + pwweyq.fcnweh(1)];
                    result += low.ToString();
                }
            }

            return result;
        }
    }
}
