/*
 * Turns a plain pattern into a regular expression and builds a Regex subclass from it. The text is
 * escaped, two of the escaped sequences are swapped for other fragments, and fixed text is added
 * at both ends.
 */
using System;
using System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
    internal sealed class cuqwuu : Regex
    {
        public static string cujdgf(string pattern)
        {
            return cuqxfn.chvyre(curcin.empldf("", 59538), curcik.emplcv(1026)) + Regex.Escape(pattern).Replace(cuqxfn.chvyre(curcin.empldf("", 58145), curcik.emplcv(1027)), cuqxfn.chvyre(curcin.empldf("", 61792), curcik.emplcv(1028))).Replace(cuqxfn.chvyre(curcin.empldf("", 63406), curcik.emplcv(1029)), cuqxfn.chvyre(curcin.empldf("", 61489), curcik.emplcv(1030))) + cuqxfn.chvyre(curcin.empldf("", 62592), curcik.emplcv(1031));
        }

        public static bool cujdgg(string text)
        {
            // Returns true when the text holds at least one character from a fixed set, because
            // IndexOfAny returns -1 only when none of them occur.
            return text.IndexOfAny(cuqxfn.chvyre(curcin.empldf("", 60230), curcik.emplcv(1032)).ToCharArray()) != -1;
        }

        public cuqwuu(string pattern)
            : base(cujdgf(pattern)) { }
        public cuqwuu(string pattern, RegexOptions options)
            : base(cujdgf(pattern), options) { }
    }
}
