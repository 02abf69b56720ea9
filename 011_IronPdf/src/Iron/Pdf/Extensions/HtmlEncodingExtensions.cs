using System;
using System.Linq;
using System.Text;
using Iron.Pdf;
using IronPdf;
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Extensions namespace methods using sting
    /// </summary>
    internal static class HtmlEncodingExtensions
    {
		/// <summary>
		/// Encode HTML
		/// </summary>
        /// <param name="input">string to encode HTML</param>
        /// <returns>string</returns>
        internal static string EncodeHtml(string input)
        {
            // The replacements run in this order on the result of the previous one, so a later
            // find string can match text inserted by an earlier replacement. Reordering these
            // lines changes the output.
            input = ReplaceAll(input, StringConstants.HtmlFind1, StringConstants.HtmlReplacement1);
            input = ReplaceAll(input, StringConstants.HtmlFind2, StringConstants.HtmlReplacement2);
            input = ReplaceAll(input, StringConstants.HtmlFind3, StringConstants.HtmlReplacement3);
            input = ReplaceAll(input, StringConstants.HtmlFind4, StringConstants.HtmlReplacement4);
            input = ReplaceAll(input, StringConstants.HtmlFind5, StringConstants.HtmlReplacement5);
            input = ReplaceAll(input, StringConstants.HtmlFind6, StringConstants.HtmlReplacement6);
            input = ReplaceAll(input, StringConstants.HtmlFind7, StringConstants.HtmlReplacement7);
            input = ReplaceAll(input, StringConstants.HtmlFind8, StringConstants.HtmlReplacement8);

            return input;
        }
        /// <summary>
        /// Replaces a substring with a new character in a string.
        /// </summary>
        /// <param name="input">A string to replace normal characters with HTML entities</param>
        /// <param name="find">Character to find</param>
        /// <param name="replacement">Character to insert</param>
        /// <returns>String with replaced chars</returns>
        internal static string ReplaceAll(string input, string find, string replacement)
        {
            // Null input returns null, so EncodeHtml passes null through unchanged.
            if (input == null)
            {
                return null;
            }
            // faster than using String.Replace...
            StringBuilder sb = null;

            int start = 0;
            // Matching ignores case under the invariant culture. The search always runs over the
            // original input, so inserted replacement text is never searched again in the same
            // pass.
            for (int i = find == string.Empty ? -1 : input.IndexOf(find, StringComparison.InvariantCultureIgnoreCase); i != -1; i = input.IndexOf(find, i, StringComparison.InvariantCultureIgnoreCase))
            {
                // The builder is created only on the first match, so input with no match is
                // returned as the same instance.
                sb ??= new StringBuilder();

                sb.Append(input.Substring(start, i - start));
                sb.Append(replacement);
                // Searching resumes after the whole match, so overlapping matches are not
                // replaced: "aaa" with find "aa" gives one replacement plus "a".
                i += find.Length;
                start = i;
            }

            if (sb != null)
            {
                sb.Append(input.Substring(start));
                return sb.ToString();
            }

            return input;
        }
    }
}
