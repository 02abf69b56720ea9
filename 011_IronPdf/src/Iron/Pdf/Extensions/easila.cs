using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text.RegularExpressions;

namespace Iron.Pdf.Extensions
{
    internal static class easila
    {
        /// <summary>
        /// Group 1 is the text on the line before "{", back to the previous brace, which is the
        /// selector. Group 2 is everything up to the next "}", which is the declarations. Nested
        /// braces do not match.
        /// </summary>
        private const string CssBlockPattern = @"([^{}\n]*){([^{}]+(?=}))";

        /// <summary>
        /// Rules are keyed by the trimmed selector. An editable rule replaces a default rule with
        /// the same selector but keeps the default rule's position. For example, default "p {a}"
        /// with editable "p {b}" gives "p {b }".
        /// </summary>
        public static string MergeCss(string defaultCss, string editableCss)
        {
            var rules = new OrderedDictionary();

            var matches = Regex.Matches(defaultCss, CssBlockPattern);

            //Capture Default Properties
            foreach (var item in matches)
            {
                var match = (Match)item;
                var selector = match.Groups[1];
                var declarations = match.Groups[2];
                rules[selector.Value.Trim()] = declarations.Value.Trim();
            }

            matches = Regex.Matches(editableCss, CssBlockPattern);

            //Capture Editable Property
            foreach (var item in matches)
            {
                var match = (Match)item;
                var selector = match.Groups[1];
                var declarations = match.Groups[2];
                rules[selector.Value.Trim()] = declarations.Value.Trim();
            }

            var result = string.Empty;
            foreach (var key in rules.Keys) result += key + " {" + rules[key] + " } ";
            return result.TrimEnd();
        }
    }
}
