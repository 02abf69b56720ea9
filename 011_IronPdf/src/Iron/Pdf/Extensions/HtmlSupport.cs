using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using IronSoftware;

namespace Iron.Pdf.Extensions;

/// <summary>
/// For HTML string tasks that benefit from the Html Agility Pack Library
/// </summary>
internal static class HtmlSupport
{
    public static string? GetLanguageFromHtmlTag(string? inputHtml)
    {
        if(string.IsNullOrEmpty(inputHtml))
        {
            return null;
        }

        // Results are cached by a fingerprint of the whole HTML, so rendering the same markup
        // again skips parsing.
        return LruHashCache.GetOrAdd(inputHtml, input =>
        {
            try
            {
                var htmlDoc = new HtmlAgilityPack.HtmlDocument();
                htmlDoc.LoadHtml(input);

                // First try to find in elementor sections
                var result = TryGetLanguageInElementorEntry(htmlDoc);
                // The block-content search is tried first; the html element's lang attribute is
                // only the fallback.
                if (!string.IsNullOrEmpty(result))
                {
                    return result;
                }

                // Check the standard lang attribute as fallback
                result = TryGetLanguageInStandardHtml(htmlDoc);
                if (!string.IsNullOrEmpty(result))
                {
                    return result;
                }

                return null;
            }
            catch (Exception e)
            {
                Logger.Log($"Issue in GetLanguageFromHtmlTag {e.Message}");
                return null;
            }
        });
    }

    private static string? TryGetLanguageInElementorEntry(HtmlDocument htmlDocument)
    {
        // First check for Gutenberg content sections
        var gutenbergSections = htmlDocument.DocumentNode.SelectNodes("//div[@class=\"entry-content\"]//div");
        if (gutenbergSections != null)
        {
            foreach (var section in gutenbergSections)
            {
                string sectionContent = section.InnerHtml;
                if (string.IsNullOrWhiteSpace(sectionContent)) continue;

                // Look for the Gutenberg block attribute that indicates language
                if (sectionContent.IndexOf("body-melody", StringComparison.OrdinalIgnoreCase) != -1 &&
                    sectionContent.IndexOf("lang=", StringComparison.OrdinalIgnoreCase) != -1)
                {

                    // Use regex to extract the language value
                    var matches = RegionalLanguageSpecificationRegionFinder.Matches(sectionContent);
                    foreach (Match? match in matches)
                    {
                        // Group 1 is greedy up to the last backslash or quote, so it can cover
                        // more than one attribute.
                        string languageCode = match.Groups[1].Value.Trim();
                        string? languageName = ConvertLanguageCodeToName(languageCode);

                        if (!string.IsNullOrEmpty(languageName))
                        {
                            return languageName;
                        }
                    }
                }
            }
        }
        return null;
    }

    private static string? TryGetLanguageInStandardHtml(HtmlDocument htmlDocument)
    {
        // Look for the standard HTML lang attribute
        var htmlElement = htmlDocument.DocumentNode.SelectNodes("//html");
        if (htmlElement != null)
        {
            foreach (var element in htmlElement)
            {
                string langAttr = element.GetAttributeValue("lang", "");
                // The value returned comes from the lang attribute.
                if (!string.IsNullOrEmpty(langAttr))
                {
                    // Only the first hyphen-separated part is returned, for example "en" from
                    // "en-GB".
                    string[] parts = langAttr.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length != 0)
                    {
                        return parts[0];
                    }
                }
            }
        }
        return null;
    }

    private static string? ConvertLanguageCodeToName(string? languageCode)
    {
        if (string.IsNullOrEmpty(languageCode))
        {
            return null;
        }

        // Values without a backslash are rejected.
        if (!languageCode!.Contains('\\'))
        {
            return null;
        }

        // The lazy pattern keeps only the text up to the first backslash or quote after the opening quote.
        var match = LanguageCultureRegex.Match(languageCode);
        if (match.Success)
        {
            string cultureCode = match.Groups[1].Value;
            return cultureCode;
        }

        return null;
    }

    /// <summary>
    /// Finds all link elements that are stylesheets
    /// </summary>
    /// <param name="htmlDoc"></param>
    /// <returns></returns>
    internal static List<HtmlNode> FindCssLinkElements(HtmlDocument htmlDoc)
    {
        var cssLinks = new List<HtmlNode>();

        var linkElements = htmlDoc.DocumentNode.SelectNodes("//link[@rel=\"stylesheet\"]");

        if (linkElements == null)
        {
            return cssLinks;
        }

        foreach (var link in linkElements)
        {
            // The XPath already requires rel equal to stylesheet; the case-insensitive regex
            // rechecks it as a substring.
            var rel = link.GetAttributeValue("rel", "");
            if (LinkStylesheetRegex.IsMatch(rel))
            {
                cssLinks.Add(link);
            }
        }

        return cssLinks;
    }

    private static readonly Regex RegionalLanguageSpecificationRegionFinder = new Regex("(?<=lang=\\\\)(.*)(?=(\\\\|\"))", RegexOptions.IgnoreCase | RegexOptions.Compiled);
    private static readonly Regex LanguageCultureRegex = new Regex(@"^""?(.*?)(?=(\\|""))", RegexOptions.IgnoreCase | RegexOptions.Compiled);
    private static readonly Regex LinkStylesheetRegex = new Regex(@"stylesheet", RegexOptions.Compiled | RegexOptions.IgnoreCase);
}
