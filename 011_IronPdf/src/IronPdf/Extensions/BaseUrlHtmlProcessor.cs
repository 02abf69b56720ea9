/*
 * Rewrites HTML before rendering so relative links and styles resolve against a base URI, then
 * passes that base and the style text onto the header and footer. Each of the two Prepare methods
 * runs the page HTML through ProcessHtml, which returns the new markup and outputs a style string.
 * ApplyBaseUrlToHeaderFooter then copies that style string and a normalized base URL onto each
 * header and footer. The private helpers work on an AChtmlDoc tree: they add elements to the head,
 * collect stylesheet text and rewrite relative URLs in attributes and inner markup. Several
 * helpers catch and discard exceptions, so a failing step leaves the document as it was.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using IronPdf.Rendering.Abstractions;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Resolves base URLs and relative links in HTML before rendering.
    /// </summary>
    internal static partial class BaseUrlHtmlProcessor
    {
        /// <summary>
        /// CSS that keeps table rows and cells from splitting across pages and repeats thead and
        /// tfoot on each page.
        /// </summary>
        private const string PageBreakCss = "\n              table { page-break-after:auto }\n              tr    { page-break-inside:avoid; page-break-after:auto }\n              td    { page-break-inside:avoid; page-break-after:auto }\n              thead { display:table-header-group}\n              tfoot { display:table-footer-group}";

        #region Methods

        /// <summary>
        /// ProcessHtml gets no custom CSS and a flag read from NumberTable at index 1. It must run
        /// before the header and footer calls, because its out value becomes their inherited
        /// styles.
        /// </summary>
        internal static string PrepareHtmlFromUrl(IHeadersAndFooters headersAndFooters, string html, Uri baseUri) {
            string a;
            string b = ProcessHtml(html, baseUri, null, NumberTable.Get(1) != 0, out a);
            ApplyBaseUrlToHeaderFooter(headersAndFooters.HtmlHeader, baseUri, a);
            ApplyBaseUrlToHeaderFooter(headersAndFooters.HtmlFooter, baseUri, a);
            return b;
        }

        /// <summary>
        /// Same flow as PrepareHtmlFromUrl, except that a custom CSS URL is taken from the render
        /// options and the flag is read from NumberTable at index 0.
        /// </summary>
        internal static string PrepareHtmlFromString(IHeadersAndFooters headersAndFooters, string html, Uri baseUri) {
            string customCssAbsoluteUrl = "";
            // Only BasePdfRenderOptions carry CustomCssUrl. For any other IHeadersAndFooters, the
            // CSS URL stays the empty string.
            if (headersAndFooters as BasePdfRenderOptions != null) {
                var renderOptions = (BasePdfRenderOptions)headersAndFooters;
                // The expression is 0 exactly when CustomCssUrl is not null or whitespace, so this
                // branch runs only for a real value.
                if ((!string.IsNullOrWhiteSpace(renderOptions.CustomCssUrl) ? 0 : 1) == 0) {
                    customCssAbsoluteUrl = renderOptions.CustomCssUrl;
                    // A value naming an existing file is resolved against the current directory
                    // and turned into an absolute file URI. Any other value is passed on
                    // unchanged.
                    if (File.Exists(customCssAbsoluteUrl)) {
                        customCssAbsoluteUrl = new Uri(Path.GetFullPath(customCssAbsoluteUrl)).AbsoluteUri;
                    }
                }
            }
            string a;
            string b = ProcessHtml(html, baseUri, customCssAbsoluteUrl, NumberTable.Get(0) != 0, out a);
            ApplyBaseUrlToHeaderFooter(headersAndFooters.HtmlHeader, baseUri, a);
            ApplyBaseUrlToHeaderFooter(headersAndFooters.HtmlFooter, baseUri, a);
            return b;
        }

        /// <summary>
        /// Does nothing when baseUri or headerFooter is null; in that case InheritedStyles is not
        /// set either. A blank BaseUrl takes the page's base URI. A BaseUrl that is not a
        /// well-formed absolute URI is treated as a local path and made absolute.
        /// </summary>
        private static void ApplyBaseUrlToHeaderFooter(HtmlHeaderFooter headerFooter, Uri baseUri, string inheritedStyles) {
            bool noBaseUri = baseUri == null;
            if ((noBaseUri == false) && (headerFooter != null)) {
                headerFooter.InheritedStyles = inheritedStyles;
                if (string.IsNullOrWhiteSpace(headerFooter.BaseUrl)) {
                    headerFooter.BaseUrl = baseUri.AbsoluteUri;
                }
                else if (!Uri.IsWellFormedUriString(headerFooter.BaseUrl, UriKind.Absolute)) {
                    headerFooter.BaseUrl = new Uri(Path.GetFullPath(headerFooter.BaseUrl)).AbsoluteUri;
                }

                // A suffix is appended only when the absolute URL starts with a given prefix and
                // its local path is an existing directory. The EndsWith check keeps repeated calls
                // from adding the suffix twice.
                if (Uri.IsWellFormedUriString(headerFooter.BaseUrl, UriKind.Absolute) && headerFooter.BaseUrl.StartsWith(StringTable.Get(510)) && !headerFooter.BaseUrl.EndsWith(StringTable.Get(454)) && Directory.Exists(new Uri(headerFooter.BaseUrl).LocalPath)) {
                    headerFooter.BaseUrl += StringTable.Get(454);
                }
            }
        }

        /// <summary>
        /// Creates an element named from the string table, sets two attributes (the second holds
        /// baseUrl) and appends it as the last child of head.
        /// </summary>
        private static void AddBaseTag(string baseUrl, AChtmlDoc document, HTMLNode head) {
            HTMLNode newBaseSpecNode = document.CreateElement(StringTable.Get(444));
            newBaseSpecNode.SetAttribute(StringTable.Get(391), StringTable.Get(395));
            newBaseSpecNode.SetAttribute(StringTable.Get(400), baseUrl);
            head.AddChild(newBaseSpecNode);
        }

        /// <summary>
        /// First selects descendant nodes whose attribute value contains whitespace, starts with a
        /// given prefix and contains a separator character. For each selected node it splits
        /// another attribute at that separator, strips regex matches from one piece and rejoins the
        /// pieces with a fixed joiner. Any exception silently ends the whole pass.
        /// </summary>
        private static void NormalizeAttributeValues(AChtmlDoc document)
        {
            try
            {
                // The regex is built once and reused for every node.
                var regex = new Regex(StringTable.Get(411));
                document.DocumentNode.Descendants(StringTable.Get(415)).Where(node => {
                    string value = node.GetAttribute(StringTable.Get(3997), null) ?? string.Empty;
                    if (string.IsNullOrEmpty(value) || !value.Any(char.IsWhiteSpace)) {
                        return false;
                    }
                    return value.StartsWith(StringTable.Get(3937)) && value.Contains((char)NumberTable.Get(78));
                }).ToList().ForEach(node => {
                    string attributeValue = node.GetAttribute(StringTable.Get(3995), null);
                    if (attributeValue == null || !attributeValue.Contains((char)NumberTable.Get(78))) {
                        return;
                    }
                    string srcValue = attributeValue.Split((char)NumberTable.Get(78))[NumberTable.Get(0)];
                    srcValue = regex.Replace(srcValue, string.Empty);
                    string restOfValue = attributeValue.Split((char)NumberTable.Get(78))[NumberTable.Get(1)];
                    node.SetAttribute(StringTable.Get(3995), srcValue + StringTable.Get(3999) + restOfValue.Trim());
                });
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Appends a style element with fixed content to head. The attribute is set after the
        /// element is attached.
        /// </summary>
        private static void AddStyleElement(AChtmlDoc document, HTMLNode head) {
            HTMLNode style = document.CreateElement(StringTable.Get(355));
            style.InnerHtml = StringTable.Get(357);
            head.AddChild(style);
            style.SetAttribute(StringTable.Get(75), StringTable.Get(78));
        }

        /// <summary>
        /// Builds text in two independent passes, each in its own try, so a failure in the first
        /// pass does not stop the second. Returns the empty string when nothing matches.
        /// </summary>
        private static string CollectStyleSheets(AChtmlDoc document) {
            string path = string.Empty;
            try {
                var titleNodes = document.DocumentNode.Descendants(StringTable.Get(85));
                if ((titleNodes.Count() > NumberTable.Get(0))) {
                    foreach (HTMLNode titleNode in titleNodes) {
                        // Only elements whose attribute, lowercased and trimmed, equals the table
                        // value contribute. Their other attribute is wrapped in a prefix, a suffix
                        // and a newline.
                        if ((titleNode.GetAttribute(StringTable.Get(88), string.Empty).ToLower().Trim() == StringTable.Get(92))) {
                            string innerText = titleNode.GetAttribute(StringTable.Get(41), string.Empty);
                            if ((!string.IsNullOrWhiteSpace(innerText))) {
                                path = path + StringTable.Get(44) + innerText + StringTable.Get(30) + Environment.NewLine;
                            }
                        }
                    }
                }
            }
            catch (Exception) {
            }
            try {
                var titleTags = document.DocumentNode.Descendants(StringTable.Get(4067));
                if ((titleTags.Count() > NumberTable.Get(0))) {
                    foreach (HTMLNode titleTag in titleTags) {
                        // A node whose InnerText throws is skipped, and the rest still contribute.
                        try {
                            path = path + titleTag.InnerText + StringTable.Get(4069);
                        }
                        catch (Exception) {
                        }
                    }
                }
            }
            catch (Exception) {
            }
            return path;
        }

        /// <summary>
        /// Two node queries are used; SelectNodes returns null when nothing matches, hence the null
        /// checks. The first query rewrites one attribute per node; the second rewrites whole inner
        /// HTML. Both go through ResolveRelativeUrls.
        /// </summary>
        private static void ResolveRelativeUrlsInMarkup(Uri baseUrl, AChtmlDoc document) {
            HTMLNodeCollection allTags = document.DocumentNode.SelectNodes(StringTable.Get(4075));
            if ((allTags != null)) {
                foreach (HTMLNode node in allTags) {
                    string src = node.GetAttribute(StringTable.Get(4087), "");
                    src = ResolveRelativeUrls(baseUrl, src);
                    // Writes through the Attributes indexer. This relies on the selected nodes
                    // carrying that attribute.
                    node.Attributes[StringTable.Get(4087)].Value = src;
                }
            }
            var nodeCollection = document.DocumentNode.SelectNodes(StringTable.Get(4089));
            if ((nodeCollection != null)) {
                foreach (HTMLNode node in nodeCollection) {
                    node.InnerHtml = ResolveRelativeUrls(baseUrl, node.InnerHtml);
                }
            }
        }

        /// <summary>
        /// Resolves the relative URLs matched in the text against the base url.
        /// </summary>
        /// <param name="baseUrl">The base url</param>
        /// <param name="value">The text value to process</param>
        /// <returns>The text with the matched relative URLs made absolute.</returns>
        private static string ResolveRelativeUrls(Uri baseUrl, string value) {
            // Scans value with a regex whose group 1 holds a URL candidate. The loop stops when
            // there is no match or when index passes value.Length minus a margin taken from
            // NumberTable.
            string delimiter = default, startVal = default;
            var hrefRegex = new Regex(StringTable.Get(4033));
            var index = NumberTable.Get(0);
            while (true) {
                var match = hrefRegex.Match(value, index);
                if (((match.Length != 0) && (index <= value.Length - NumberTable.Get(32)))) {
                    // Moves past the candidate, so the next search cannot match it again even if
                    // it is left unchanged.
                    index = match.Groups[NumberTable.Get(1)].Index + match.Groups[NumberTable.Get(1)].Length;
                    startVal = string.Empty;
                    var source = match.Groups[NumberTable.Get(1)].Value.Trim();
                    // A candidate that begins with one of two prefixes has that character trimmed
                    // from both ends. The prefix is kept in startVal so the rewritten URL can be
                    // wrapped in it again.
                    if ((source.StartsWith(StringTable.Get(4048)))) {
                        source = source.Trim((char)NumberTable.Get(76));
                        startVal = StringTable.Get(4048);
                    }
                    else if ((source.StartsWith(StringTable.Get(4054)))) {
                        source = source.Trim((char)NumberTable.Get(77));
                        startVal = StringTable.Get(4054);
                    }
                    // Blank candidates and those starting with any of three prefixes are left as
                    // they are.
                    if ((string.IsNullOrWhiteSpace(source) == false) && (source.StartsWith(StringTable.Get(4052)) == false) && (source.ToLower().Trim().StartsWith(StringTable.Get(4058)) == false) && (source.ToLower().Trim().StartsWith(StringTable.Get(4006)) == false)) {
                        // Only relative URIs are rewritten; absolute ones and strings that fail
                        // TryCreate stay unchanged. For example, "img/a.png" against a base whose
                        // path ends in "/docs/" becomes the base's scheme and host plus
                        // "/docs/img/a.png".
                        if (Uri.TryCreate(source, UriKind.RelativeOrAbsolute, out Uri uriResult) && !uriResult.IsAbsoluteUri) {
                            var newUri = new Uri(baseUrl, source);
                            delimiter = startVal + newUri.AbsoluteUri + startVal;
                            // Splices the text before group 1, the wrapped absolute URL and the
                            // text after group 1.
                            value = value.Substring(NumberTable.Get(0), match.Groups[NumberTable.Get(1)].Index) + delimiter + value.Substring(match.Groups[NumberTable.Get(1)].Index + match.Groups[NumberTable.Get(1)].Length);
                            // value has just changed length, so the resume point is recomputed
                            // from the new text rather than the old match end.
                            index = match.Groups[NumberTable.Get(1)].Index + delimiter.Length;
                        }
                    }
                }
                else
                    break;
            }
            return value;
        }

        /// <summary>
        /// Rewrites the relative URLs held in the given attributes as absolute uri's.
        /// </summary>
        /// <param name="baseUrl">The base url</param>
        /// <param name="document">The document to process</param>
        private static void ResolveRelativeAttributes(Uri baseUrl, AChtmlDoc document) {
            // Both attribute names below are handled by the same loop.
            var attributes = new string[]{
                StringTable.Get(4008),
                StringTable.Get(4019)
            };
            for (int i = NumberTable.Get(0); i < attributes.Length; i += NumberTable.Get(1)) {
                string name = attributes[i];
                // The query is the attribute name placed between a fixed prefix and suffix.
                var nodes = document.DocumentNode.SelectNodes(StringTable.Get(4023) + name + StringTable.Get(4025));
                if ((nodes != null)) {
                    foreach (HTMLNode node in nodes) {
                        try {
                            string val = node.GetAttribute(name, "");
                            if (string.IsNullOrWhiteSpace(val)) {
                                continue;
                            }
                            // Values that are blank or start with any of the listed prefixes are
                            // skipped. The prefix checks after the first are made on the
                            // lowercased, trimmed value.
                            if ((val.StartsWith(StringTable.Get(4031)))) {
                                continue;
                            }
                            if ((val.ToLower().Trim().StartsWith(StringTable.Get(4029)))) {
                                continue;
                            }
                            if ((val.ToLower().Trim().StartsWith(StringTable.Get(3973)))) {
                                continue;
                            }
                            if ((val.ToLower().Trim().StartsWith(StringTable.Get(3985)))) {
                                continue;
                            }
                            // Only values that parse as relative URIs are replaced, by combining
                            // them with baseUrl. An exception on one node is discarded so the
                            // remaining nodes are still processed.
                            if (Uri.TryCreate(val, UriKind.RelativeOrAbsolute, out Uri uriResult)) {
                                if (!uriResult.IsAbsoluteUri) {
                                    node.SetAttribute(name, new Uri(baseUrl, uriResult).AbsoluteUri);
                                }
                            }
                        }
                        catch (Exception) {
                        }
                    }
                }
            }
        }

        #endregion
    }
}
