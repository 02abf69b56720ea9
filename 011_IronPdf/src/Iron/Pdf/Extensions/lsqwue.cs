/*
 * Builds message strings from an lsqwkm record or from plain values by joining fixed text from
 * lsqwxw.tlaolc around the fields. Two helpers normalize fields first: EnsureSuffix appends marker
 * text to a non-empty value unless it already contains it, and TrimTrailingMarker cuts a value
 * that ends in a marker. Optional suffix parameters add an extra tail only when they are
 * non-empty.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwue
    {
        /// <summary>
        /// qneohr and qneohs pass through EnsureSuffix, so null or empty fields contribute nothing
        /// rather than throwing.
        /// </summary>
        public static string ljpaxm(lsqwkm info)
        {
            return lsqwxw.tlaolc(136284) +
                   info.qneohp +
                   lsqwxw.tlaolc(136252) +
                   EnsureSuffix(info.qneohr) +
                   lsqwxw.tlaolc(136545) +
                   EnsureSuffix(info.qneohs);
        }

        public static string ljpaxn(lsqwkm info, string suffix = null)
        {
            // qneohp is upper-cased here, so this method requires a non-null qneohp; qneohy goes
            // through TrimTrailingMarker.
            string text = lsqwxw.tlaolc(136539) +
                          info.qneohp.ToUpper() +
                          lsqwxw.tlaolc(136774) +
                          TrimTrailingMarker(info.qneohy) +
                          lsqwxw.tlaolc(137102);
            // The separator and suffix are added together, so a null or empty suffix leaves no
            // dangling separator.
            if (!string.IsNullOrEmpty(suffix))
                text = text +
                       lsqwxw.tlaolc(137032) +
                       suffix;

            return text;
        }

        public static string ljpaxo(lsqwkm info, string suffix = null)
        {
            string text = lsqwxw.tlaolc(137045) +
                          info.qneohp +
                          lsqwxw.tlaolc(135306) +
                          EnsureSuffix(info.qneohr) +
                          lsqwxw.tlaolc(135259);
            if (!string.IsNullOrEmpty(suffix))
            {
                text = text + lsqwxw.tlaolc(135621) + suffix;
            }

            return text;
        }

        /// <summary>
        /// Only qneohr is taken from the record.
        /// </summary>
        public static string ljpaxp(lsqwkm info, string suffix = null)
        {
            string text = lsqwxw.tlaolc(135618) +
                          EnsureSuffix(info.qneohr);
            if (!string.IsNullOrEmpty(suffix))
                text = text +
                       lsqwxw.tlaolc(136179) + suffix;

            return text;
        }

        /// <summary>
        /// count is rendered through a format string, so how it appears depends on that format and
        /// the current culture.
        /// </summary>
        public static string ljpaxq(string name, int count,
            string detail, string suffix = null)
        {
            string text = lsqwxw.tlaolc(136148) +
                          name +
                          lsqwxw.tlaolc(136065) +
                          string.Format(lsqwxw.tlaolc(136091),
                              count) +
                          lsqwxw.tlaolc(136052) +
                          detail +
                          lsqwxw.tlaolc(135937);
            if (!string.IsNullOrEmpty(suffix))
                text = text +
                       lsqwxw.tlaolc(138317) + suffix;

            return text;
        }

        /// <summary>
        /// Only HasValue is tested: true and false give the same text, and null gives another.
        /// </summary>
        public static string ljpaxr(bool? value = null)
        {
            if (!value.HasValue) return lsqwxw.tlaolc(138312);

            return lsqwxw.tlaolc(138268);
        }

        /// <summary>
        /// label comes before value in the result, even though value is the first parameter.
        /// </summary>
        public static string ljpaxs(string value, string label)
        {
            return lsqwxw.tlaolc(138563) +
                   label +
                   lsqwxw.tlaolc(138842) +
                   value +
                   lsqwxw.tlaolc(139246);
        }

        /// <summary>
        /// Both integers go through one format string, in the order of its placeholders.
        /// </summary>
        public static string ljpaxt(int first, int second)
        {
            return lsqwxw.tlaolc(139222) +
                   string.Format(lsqwxw.tlaolc(139199), first,
                       second) + lsqwxw.tlaolc(139112);
        }

        /// <summary>
        /// Null or empty becomes string.Empty so callers can concatenate without checks; a value
        /// ending in the marker is cut by Substring with bounds from lsqwxx.tlaolf.
        /// </summary>
        private static string TrimTrailingMarker(string value)
        {
            if (string.IsNullOrEmpty(value)) return string.Empty;
            if (value.EndsWith(lsqwxw.tlaolc(137938)))
                value = value.Substring(lsqwxx.tlaolf(1),
                    value.Length - lsqwxx.tlaolf(0));
            return value;
        }

        /// <summary>
        /// Calling it twice appends nothing more: once the value contains the first marker it is
        /// returned unchanged. Otherwise the second marker is added only if it is missing at the
        /// end, and then the first marker is added.
        /// </summary>
        private static string EnsureSuffix(string value)
        {
            if (string.IsNullOrEmpty(value)) return string.Empty;
            if (!value.Contains(lsqwxw.tlaolc(137806)))
            {
                if (!value.EndsWith(lsqwxw.tlaolc(137763)))
                    value += lsqwxw.tlaolc(137763);
                value += lsqwxw.tlaolc(137806);
            }

            return value;
        }
    }
}
