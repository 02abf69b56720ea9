using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Collections.Specialized;

namespace Iron.Pdf.Extensions
{
    internal static class CSSMergerScript
    {

        // Regular expression to locate id or class selectors
        private const string REGEX_MATCH_TO_FIND_SELECTOR_SEGMENT = @"([^{}\n]*){([^{}]+(?=}))";

        /// <summary>
        /// Update the values of styles for where exist the same selector,
        /// and append the styles for where does not exist the same selector.
        /// Both styles keep in value objects.
        /// </summary>
        /// <param name="inputString"></param>
        /// <param name="verifyString"></param>
        /// <returns></returns>
        public static string MergeCSS(string inputString, string verifyString)
        {
            OrderedDictionary myCSSProperties = new OrderedDictionary();
            // Group 1 is everything before a brace on the same line, group 2 the body up to the
            // next closing brace; nested blocks such as media queries are not preserved.
            var findMatchesOfOriginalCSS = Regex.Matches(inputString, REGEX_MATCH_TO_FIND_SELECTOR_SEGMENT);
            foreach (var foundMatch in findMatchesOfOriginalCSS)
            {
                System.Text.RegularExpressions.Match? match = foundMatch as System.Text.RegularExpressions.Match;
                if (match is null)
                    continue;

                var myCSSKey = match.Groups[1];
                var myCSSValue = match.Groups[2];
                myCSSProperties[myCSSKey.Value.Trim()] = myCSSValue.Value.Trim();
            }
            var currentMatches = Regex.Matches(verifyString, REGEX_MATCH_TO_FIND_SELECTOR_SEGMENT);
            foreach (var currentCSSProperties in currentMatches)
            {
                System.Text.RegularExpressions.Match? match = currentCSSProperties as System.Text.RegularExpressions.Match;
                if (match is null)
                    continue;

                var myCSSKey = match.Groups[1];
                var myCSSValue = match.Groups[2];
                myCSSProperties[myCSSKey.Value.Trim()] = myCSSValue.Value.Trim();
            }
            string removeEnterResult = string.Empty;
            foreach (var userProperties in myCSSProperties.Keys)
            {
                // Output is one line per merge, e.g. ".a { color: red } .b { margin: 0 }".
                removeEnterResult += userProperties + " { " + myCSSProperties[userProperties] + " } ";
            }
            return removeEnterResult.TrimEnd();
        }
    }
}
