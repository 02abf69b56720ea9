/*
 * Collects "selector{value}" pairs from header and footer text and emits them as CSS rules that
 * set each selector's content.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
    internal static class TextTransformer
    {

        // ReSharper disable once InconsistentNaming
        private const string VariableSetRegexStr = "([^{}\n]*){([^{}]+(?=}))";

        public static string ConvertMapToCssString(string header, string footer)
        {
            // go through header make a map
            var map = new System.Collections.Specialized.OrderedDictionary();


            // we should split this to another method
            var variableMatches = Regex.Matches(header, VariableSetRegexStr);
            // Group 1 is the text before a brace and group 2 the text up to the closing brace,
            // both trimmed, so "a{1} b{2}" maps "a" to "1" and "b" to "2".
            foreach (Match mItem in variableMatches)
            {
                var outerEle = mItem.Groups[1];
                var innerEle = mItem.Groups[2];
                map[outerEle.Value.Trim()] = innerEle.Value.Trim();
            }

            variableMatches = Regex.Matches(footer, VariableSetRegexStr);
            // A footer key that repeats a header key replaces the value but keeps its original
            // position, since OrderedDictionary keeps insertion order on overwrite.
            foreach (Match mItem in variableMatches)
            {
                var outerEle = mItem.Groups[1];
                var innerEle = mItem.Groups[2];
                map[outerEle.Value.Trim()] = innerEle.Value.Trim();
            }

            // make a mega joined string 
            string result = string.Empty;
            foreach (var item in map.Keys)
            {
                // Each entry becomes selector{content:value;}, so the example above yields
                // "a{content:1;}b{content:2;}".
                result += item + "{content:" + map[item] + ";}";
            }
            return result.TrimEnd();
        }
    }
}
