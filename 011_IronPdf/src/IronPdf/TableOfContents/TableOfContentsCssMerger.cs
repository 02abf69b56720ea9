using System.Collections.Specialized;
using System.Text.RegularExpressions;

namespace IronPdf.TableOfContents;

/// <summary>
/// Merges table of contents css with another CSS file (passed in via <see cref="ChromePdfRenderOptions.CustomCssUrl"/> <br/>
/// Overrides css rule sets which exists in both files.
/// </summary>
internal static class TableOfContentsCssMerger
{
    private const string pattern = "([^{}\n]*){([^{}]+(?=}))";

    public static string MergeCss(string tableOfContentsCss, string customCss)
    {
        var styleSets = new OrderedDictionary();
        MatchCollection matches = Regex.Matches(tableOfContentsCss, pattern);
        foreach (Match match in matches)
        {
            Group? selectorGroup = match.Groups[1];
            Group? stylesGroup = match.Groups[2];
            // A selector that appears twice keeps its first position but its last body.
            styleSets[selectorGroup.Value.Trim()] = stylesGroup.Value.Trim();
        }
               
        matches = Regex.Matches(customCss, pattern);
        foreach (Match match in matches)
        {
            Group? selectorGroup = match.Groups[1];
            Group? stylesGroup = match.Groups[2];
            // A custom rule with the same trimmed selector replaces the TOC rule's whole body; its
            // declarations are not merged.
            styleSets[selectorGroup.Value.Trim()] = stylesGroup.Value.Trim();
        }

        var resultCss = string.Empty;
        foreach (var key in styleSets.Keys)
        {
            resultCss += $"{key} {{ {styleSets[key]} }} \n";
        }
        
        return resultCss.TrimEnd();
    }
}
