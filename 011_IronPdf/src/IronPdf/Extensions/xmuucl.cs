/*
 * Builds a Regex from a plain pattern by escaping it, swapping two escaped sequences and wrapping
 * the result in a fixed prefix and suffix; osjhfy reports whether a pattern contains none of a
 * given set of characters.
 */
using System;
using System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
    internal sealed class xmuucl : Regex
    {
        public static string osjhfx(string pattern)
        {
            return xmuune.uwuxry(1229) + Regex.Escape(pattern).Replace(xmuune.uwuxry(1230), xmuune.uwuxry(1231)).Replace(xmuune.uwuxry(1232), xmuune.uwuxry(1233)) + xmuune.uwuxry(1234);
        }

        public static bool osjhfy(string pattern)
        {
            return pattern.IndexOfAny(xmuune.uwuxry(1235).ToCharArray()) == -1;
        }

        public xmuucl(string pattern) : base(osjhfx(pattern))
        {
        }

        public xmuucl(string pattern, RegexOptions options) : base(osjhfx(pattern), options)
        {
        }
    }
}
