/*
 * Finds a single string in an HTML document and caches the result per input. The HTML is parsed
 * with HtmlAgilityPack and script contents are searched first. The oommqj pattern pulls candidate
 * values out of each script, and ParseCandidate narrows each candidate with oommqk. If no script
 * yields a value, the locator falls back to link-style elements whose attribute matches oommql and
 * takes another attribute's value without its query string. The three regexes are built once in
 * the static constructor and shared by every call.
 */
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
    internal static partial class HtmlResourceLocator
    {
        /// <summary>
        /// Builds the three shared regexes once. oommql is compiled because FindInLinks and
        /// GetMatchingNodes run it once per selected node.
        /// </summary>
        static HtmlResourceLocator()
        {
            oommqj = new(ampncj.eoxorx(175924),
                         RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            oommqk = new(ampncj.eoxorx(175995),
                         RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.CultureInvariant);
            oommql = new(ampncj.eoxorx(175756),
                         RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);
        }

        public static string FindResource(string html)
        {
            // Null or empty HTML returns null before the cache is touched, so it never takes a
            // cache slot.
            if (string.IsNullOrEmpty(html))
            {
                return null;
            }

            // Repeated calls with the same HTML reuse the cached result instead of parsing again.
            // Whatever ExtractResource returns, null included, is passed to the cache's store
            // call.
            return StringResultCache.GetOrCompute(html, ExtractResource);
        }

        /// <summary>
        /// Script search takes priority: the link search only runs when the script search yields
        /// null or an empty string. When neither finds anything, the result is null.
        /// </summary>
        private static string ExtractResource(string html)
        {
            try
            {
                HtmlDocument document = new();
                document.LoadHtml(html);
                string text = FindInScripts(document);
                if (!string.IsNullOrEmpty(text))
                {
                    return text;
                }

                string text2 = FindInLinks(document);
                if (!string.IsNullOrEmpty(text2))
                {
                    return text2;
                }

                return null;
            }
            catch (Exception ex)
            {
                // Any parse or search failure is logged with its message and turned into a null
                // result, so callers never see the exception.
                IronSoftware.Logger.Log(ampncj.eoxorx(176068) + ex.Message, ConsoleColor.Red);
                return null;
            }
        }

        /// <summary>
        /// Returns the first usable value in document order. Nodes are visited in the order
        /// SelectNodes gives, and matches within a node in match order. A node is only run through
        /// the regex when its inner HTML is not blank and contains both marker strings, compared
        /// case-insensitively.
        /// </summary>
        private static string FindInScripts(HtmlDocument document)
        {
            HtmlNodeCollection htmlNodeCollection =
                document.DocumentNode.SelectNodes(ampncj.eoxorx(176119));
            if (htmlNodeCollection == null)
            {
                return null;
            }

            foreach (var item in htmlNodeCollection)
            {
                string innerHtml = item.InnerHtml;
                if (!string.IsNullOrWhiteSpace(innerHtml) &&
                    innerHtml.IndexOf(ampncj.eoxorx(175887), StringComparison.OrdinalIgnoreCase) != -1 &&
                    innerHtml.IndexOf(ampncj.eoxorx(175879), StringComparison.OrdinalIgnoreCase) != -1)
                {
                    MatchCollection matchCollection = oommqj.Matches(innerHtml);
                    foreach (Match item2 in matchCollection)
                    {
                        // Group 1 of oommqj holds the candidate; it is trimmed before
                        // ParseCandidate sees it.
                        string text = item2.Groups[1].Value.Trim();
                        string text2 = ParseCandidate(text);
                        if (!string.IsNullOrEmpty(text2))
                        {
                            return text2;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Takes the first selected node whose first attribute matches oommql and whose second
        /// attribute is non-empty. A missing attribute reads as "" and is skipped.
        /// </summary>
        private static string FindInLinks(HtmlDocument document)
        {
            HtmlNodeCollection htmlNodeCollection =
                document.DocumentNode.SelectNodes(ampncj.eoxorx(175898));
            if (htmlNodeCollection == null)
            {
                return null;
            }

            foreach (var item in htmlNodeCollection)
            {
                string attributeValue = item.GetAttributeValue(ampncj.eoxorx(175894), "");
                if (!string.IsNullOrEmpty(attributeValue) && oommql.IsMatch(attributeValue))
                {
                    string attributeValue2 = item.GetAttributeValue(ampncj.eoxorx(175916), "");
                    if (!string.IsNullOrEmpty(attributeValue2))
                    {
                        // Split always returns at least one element, so array[0] is the text
                        // before the first '?'; for example "x/y?z=1" gives "x/y", and a value
                        // without '?' comes back whole.
                        string[] array = attributeValue2.Split('?', StringSplitOptions.None);
                        if (array.Length != 0)
                        {
                            return array[0];
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Collects every selected node whose attribute matches oommql. It returns an empty list,
        /// never null, when SelectNodes finds nothing. A missing attribute is tested as "".
        /// </summary>
        internal static List<HtmlNode> GetMatchingNodes(HtmlDocument document)
        {
            List<HtmlNode> list = new();
            HtmlNodeCollection htmlNodeCollection =
                document.DocumentNode.SelectNodes(ampncj.eoxorx(175906));
            if (htmlNodeCollection == null)
            {
                return list;
            }

            foreach (var item in htmlNodeCollection)
            {
                string attributeValue = item.GetAttributeValue(ampncj.eoxorx(175934), "");
                if (oommql.IsMatch(attributeValue))
                {
                    list.Add(item);
                }
            }

            return list;
        }

        private static string ParseCandidate(string candidate)
        {
            if (string.IsNullOrEmpty(candidate))
            {
                return null;
            }

            // A candidate without a '.' is rejected before the regex runs. Otherwise the value is
            // group 1 of a successful oommqk match, or null when the match fails.
            if (!candidate.Contains('.'))
            {
                return null;
            }

            Match match =
                oommqk.Match(candidate);
            if (match.Success)
            {
                return match.Groups[1].Value;
            }

            return null;
        }
    }
}
