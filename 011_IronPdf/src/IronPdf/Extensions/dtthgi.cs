/*
 * Rewrites text through eight case-insensitive replacements in a fixed order, with each search and
 * replacement string supplied by dttmlo.bbcvlm. The three-argument vgltux performs one
 * replacement, and the one-argument vgltux chains them, so each step works on the previous step's
 * output and reordering the calls can change the result.
 */
using System;
using System.Text;

namespace IronPdf.Extensions {
    internal static class dtthgi {
        internal static string vgltux(string text) {
            // A null text passes through every step and comes back null.
            text = vgltux(text, dttmlo.bbcvlm("", 62804), dttmlo.bbcvlm("", 57740));
            text = vgltux(text, dttmlo.bbcvlm("", 58514), dttmlo.bbcvlm("", 63334));
            text = vgltux(text, dttmlo.bbcvlm("", 63661), dttmlo.bbcvlm("", 62646));
            text = vgltux(text, dttmlo.bbcvlm("", 61641), dttmlo.bbcvlm("", 60051));
            text = vgltux(text, dttmlo.bbcvlm("", 62164), dttmlo.bbcvlm("", 58047));
            text = vgltux(text, dttmlo.bbcvlm("", 60710), dttmlo.bbcvlm("", 63271));
            text = vgltux(text, dttmlo.bbcvlm("", 58346), dttmlo.bbcvlm("", 62584));
            text = vgltux(text, dttmlo.bbcvlm("", 62832), dttmlo.bbcvlm("", 62584));
            return text;
        }

        internal static string vgltux(string text, string oldValue, string newValue) {
            if (text == null) {
                return null;
            }
            StringBuilder stringBuilder = new StringBuilder();
            int start = 0;
            // An empty oldValue skips the loop and returns the text unchanged; otherwise a
            // zero-length match would never advance the index.
            int index = oldValue == string.Empty ? -1 : text.IndexOf(oldValue, StringComparison.InvariantCultureIgnoreCase);
            while (index != -1) {
                stringBuilder.Append(text.Substring(start, index - start));
                stringBuilder.Append(newValue);
                // Searching resumes after the match, so inserted text is never rescanned:
                // replacing "x" with "-" in "aXbx" gives "a-b-".
                index += oldValue.Length;
                start = index;
                index = text.IndexOf(oldValue, index, StringComparison.InvariantCultureIgnoreCase);
            }
            stringBuilder.Append(text.Substring(start));
            return stringBuilder.ToString();
        }
    }
}
