/*
 * Rewrites text with eight fixed substring replacements applied in sequence, each pass over the
 * previous result. Matching ignores case under the invariant culture.
 */
using System;
using System.Text;
using IronPdf.Internal.Library;

namespace IronPdf.Extensions
{
    internal static class cuqwmo
    {
        internal static string noevsk(string text)
        {
            // Order matters: each pass sees earlier output, so one replacement can create or
            // remove a later pass's match.
            text = noevsl(text, curcin.empldf("", 61759), curcin.empldf("", 62445));
            text = noevsl(text, curcin.empldf("", 61705), curcin.empldf("", 58024));
            text = noevsl(text, curcin.empldf("", 62067), curcin.empldf("", 58096));
            text = noevsl(text, curcin.empldf("", 58049), curcin.empldf("", 57539));
            text = noevsl(text, curcin.empldf("", 58885), curcin.empldf("", 62152));
            text = noevsl(text, curcin.empldf("", 62306), curcin.empldf("", 60329));
            text = noevsl(text, curcin.empldf("", 58882), curcin.empldf("", 60902));
            text = noevsl(text, curcin.empldf("", 61493), curcin.empldf("", 60902));
            return text;
        }

        internal static string noevsl(string source, string oldValue, string newValue)
        {
            if (source == null)
            {
                return null;
            }

            var builder = new StringBuilder();
            var start = 0;
            // An empty oldValue skips the loop and returns source unchanged; a null oldValue makes
            // IndexOf throw.
            var index = oldValue == string.Empty ? -1 : source.IndexOf(oldValue, StringComparison.InvariantCultureIgnoreCase);
            while (index != -1)
            {
                // Example: "aXbxc" with "x" and "-" copies "a", writes "-", resumes at 2, copies
                // "b", writes "-", then appends "c", giving "a-b-c".
                builder.Append(source.Substring(start, index - start));
                builder.Append(newValue);
                index += oldValue.Length;
                start = index;
                index = source.IndexOf(oldValue, index, StringComparison.InvariantCultureIgnoreCase);
            }

            builder.Append(source.Substring(start));
            return builder.ToString();
        }
    }
}
