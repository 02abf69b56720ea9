/*
 * Prepares HTML for PDF rendering and keeps its header and footer consistent with the main
 * document. Both entry points pass the markup to ProcessHtml first, because the inherited styles
 * they then copy onto the header and footer come from that call. The helpers resolve relative src,
 * href and CSS url() references against a base URI, collect stylesheet links from fileuri meta
 * tags and link elements, append marker elements, and strip pixel numbers from inline div widths.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using IronPdf.Rendering.Abstractions;

namespace IronPdf.Extensions
{
    internal static partial class HtmlPreprocessor
    {
        /// <summary>
        /// Table page-break rules: rows and cells avoid splitting across pages, and thead/tfoot
        /// display as header and footer groups, which browsers repeat on each printed page.
        /// </summary>
        private const string TableBreakCss = @"
              table { page-break-after:auto }
              tr    { page-break-inside:avoid; page-break-after:auto }
              td    { page-break-inside:avoid; page-break-after:auto }
              thead { display:table-header-group}
              tfoot { display:table-footer-group}";

        /// <summary>
        /// Calls ProcessHtml with null for the custom CSS URL and true for the flag, then gives the
        /// header and footer the same inherited styles and base URI.
        /// </summary>
        internal static string PrepareHtml(IHeadersAndFooters options, string html, Uri baseUri)
        {
            string inheritedStyles;
            var result = ProcessHtml(html, baseUri, null, true, out inheritedStyles);
            ApplyBaseUrl(options.HtmlHeader, baseUri, inheritedStyles);
            ApplyBaseUrl(options.HtmlFooter, baseUri, inheritedStyles);
            return result;
        }

        /// <summary>
        /// Differs from PrepareHtml by supplying a CSS URL and passing false for the flag; the CSS
        /// URL stays an empty string, not null, unless options is BasePdfRenderOptions with a
        /// non-blank CustomCssUrl.
        /// </summary>
        internal static string PrepareHtmlWithCustomCss(IHeadersAndFooters options, string html, Uri baseUri)
        {
            var baseCssUrl = "";
            if (options is BasePdfRenderOptions renderOptions && !string.IsNullOrWhiteSpace(renderOptions.CustomCssUrl))
            {
                baseCssUrl = renderOptions.CustomCssUrl;
                if (File.Exists(baseCssUrl))
                {
                    baseCssUrl = new Uri(Path.GetFullPath(baseCssUrl)).AbsoluteUri;
                }
            }
            var result = ProcessHtml(html, baseUri, baseCssUrl, false, out var inheritedStyles);
            ApplyBaseUrl(options.HtmlHeader, baseUri, inheritedStyles);
            ApplyBaseUrl(options.HtmlFooter, baseUri, inheritedStyles);
            return result;
        }

        private static void ApplyBaseUrl(HtmlHeaderFooter headerFooter, Uri baseUri, string inheritedStyles)
        {
            // With no base URI, InheritedStyles is left untouched as well, not only BaseUrl.
            if (baseUri == null || headerFooter == null) return;
            headerFooter.InheritedStyles = inheritedStyles;
            if (string.IsNullOrWhiteSpace(headerFooter.BaseUrl))
            {
                headerFooter.BaseUrl = baseUri.AbsoluteUri;
            }
            else if (!Uri.IsWellFormedUriString(headerFooter.BaseUrl, UriKind.Absolute))
            {
                // A BaseUrl that is not an absolute URI is treated as a local path and turned into
                // an absolute file URI.
                headerFooter.BaseUrl = new Uri(Path.GetFullPath(headerFooter.BaseUrl)).AbsoluteUri;
            }
            if (!Uri.IsWellFormedUriString(headerFooter.BaseUrl, UriKind.Absolute) || !headerFooter.BaseUrl.StartsWith(@"file://") ||
                headerFooter.BaseUrl.EndsWith(@"/") || !Directory.Exists(new Uri(headerFooter.BaseUrl).LocalPath)) return;
            headerFooter.BaseUrl += @"/";
        }

        private static void AppendHtmlElement(string value, HtmlDocument document, HtmlNode parent)
        {
            // The width attribute gets the caller's value, while the height attribute holds the
            // literal "{height}" placeholder text.
            HtmlNode element = document.CreateElement(@"html");
            parent.AppendChild(element);
            element.SetAttributeValue(@"data-pdf-height", @"{height}");
            element.SetAttributeValue(@"data-pdf-width", value);
        }

        private static void NormalizeDivWidths(HtmlDocument document)
        {
            try
            {
                var widthPattern = new Regex(@"\d+(?=px)");
                // Matches divs whose style starts with "width", contains whitespace and has a
                // semicolon; the Split below therefore always has a second segment.
                document.DocumentNode.Descendants(@"div")
                    .Where(node => !(node.GetAttributeValue(@"style", null) is null) &&
                                   node.GetAttributeValue(@"style", null).Any(char.IsWhiteSpace) &&
                                   node.GetAttributeValue(@"style", null).StartsWith(@"width") &&
                                   node.GetAttributeValue(@"style", null).Contains(';'))
                    .ToList().ForEach(node =>
                    {
                        var style = node.GetAttributeValue(@"style", null);
                        // Only the first two semicolon-separated parts are kept, so "width: 200px;
                        // color:red; x:y" becomes "width: px;color:red".
                        var widthPart = style.Split(';')[0];
                        var rest = style.Split(';')[1];
                        // Deletes each digit run followed by "px", leaving the unit in place.
                        widthPart = widthPattern.Replace(widthPart, string.Empty);
                        node.SetAttributeValue(@"style", widthPart + @";" + rest.Trim());
                    });
            }
            catch
            {
                //consume
            }
        }

        private static void AppendFooterElement(HtmlDocument document, HtmlNode parent)
        {
            HtmlNode footer = document.CreateElement(@"footer");
            // The footer is empty and rotated 180 degrees through inline style.
            footer.SetAttributeValue(@"style", @"transform:rotate(180deg)");
            footer.InnerHtml = string.Empty;
            parent.AppendChild(footer);
        }

        private static string CollectStylesheetLinks(HtmlDocument document)
        {
            string links = string.Empty;
            try
            {
                // Meta tags named "fileuri" (case and surrounding spaces ignored) with non-blank
                // content become stylesheet link tags; their content is inserted into the href as
                // is.
                IEnumerable<HtmlNode> metaNodes = document.DocumentNode.Descendants(@"meta");
                if (metaNodes.Count() > 0)
                {
                    foreach (var meta in metaNodes)
                    {
                        if (meta.GetAttributeValue(@"name", string.Empty).ToLower().Trim() != @"fileuri") continue;
                        var content = meta.GetAttributeValue(@"content", string.Empty);
                        if (!string.IsNullOrWhiteSpace(content))
                            links = links + @"<link rel=""" + @"stylesheet" + @""" href=""" + content + @""" type=""" +
                                 @"text/css" + @"""/>" + Environment.NewLine;
                    }
                }
            }
            catch
            {
            }

            // This pass runs in its own try, so a failure while reading meta tags still lets
            // existing link elements be collected after the generated ones; the result is empty
            // when neither exists.
            try
            {
                IEnumerable<HtmlNode> linkNodes = document.DocumentNode.Descendants(@"link");
                if (linkNodes.Count() > 0)
                {
                    foreach (var link in linkNodes)
                    {
                        try
                        {
                            // Each link element adds its full markup, one per line.
                            links = links + link.OuterHtml + Environment.NewLine;
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }

            return links;
        }

        private static void RewriteCssUrls(Uri baseUri, HtmlDocument document)
        {
            // HtmlAgilityPack's SelectNodes returns null rather than an empty collection when
            // nothing matches, hence the null checks.
            HtmlNodeCollection attributeNodes = document.DocumentNode.SelectNodes(@"//*[@style]");
            if (attributeNodes != null)
            {
                foreach (var node in attributeNodes)
                {
                    string value = node.GetAttributeValue(@"style", "");
                    value = ResolveCssUrls(baseUri, value);
                    // Every inline style value is passed through the CSS url() rewriter, so only
                    // text in url("...") form is changed; plain src addresses are left for
                    // ResolveRelativeLinks.
                    node.Attributes[@"style"].Value = value;
                }
            }

            HtmlNodeCollection styleNodes = document.DocumentNode.SelectNodes(@"//style");
            if (styleNodes != null)
            {
                foreach (var style in styleNodes)
                {
                    // The text inside each style element goes through the same url() rewriting as
                    // inline styles.
                    style.InnerHtml = ResolveCssUrls(baseUri, style.InnerHtml);
                }
            }
        }

        private static string ResolveCssUrls(Uri baseUri, string css)
        {
            var urlPattern = new Regex(@"\.*url\([""|\']([^(\')|+(\"")]*)[""|']\)");
            int position = 0;
            // Each pass matches from position onward; the loop ends when no match is found (a
            // failed Match has length 0) or when position is within the last three characters.
            while (position > -1)
            {
                var match = urlPattern.Match(css, position);
                if (match.Length == 0 || position > css.Length - 4) break;
                // Position moves past the captured text before any skip, so a skipped reference is
                // not matched again.
                position = match.Groups[1].Index + match.Groups[1].Length;
                string url = match.Groups[1].Value.Trim();
                string quote = "";
                // A captured value that begins with a quote is stripped for parsing and the quote
                // is put back around the rewritten address.
                if (url.StartsWith(@"'"))
                {
                    url = url.Trim('\'');
                    quote = @"'";
                }
                else if (url.StartsWith(@""""))
                {
                    url = url.Trim('"');
                    quote = @"""";
                }

                // Empty values, fragment references and http/https addresses are left as written.
                if (string.IsNullOrWhiteSpace(url) || url.StartsWith("#") || url.ToLower().Trim().StartsWith(@"https:") ||
                    url.ToLower().Trim().StartsWith(@"http:")) continue;
                // Text Uri cannot parse and already absolute URIs, such as data: ones, are left as
                // written.
                if (!Uri.TryCreate(url, UriKind.RelativeOrAbsolute, out Uri uriResult) || uriResult.IsAbsoluteUri)
                    continue;
                var absoluteUri = new Uri(baseUri, url);
                var replacement = quote + absoluteUri.AbsoluteUri + quote;
                css = css.Substring(0, match.Groups[1].Index) + replacement + css.Substring(match.Groups[1].Index + match.Groups[1].Length);
                // Position jumps past the inserted address so the new absolute URI is not
                // rescanned.
                position = match.Groups[1].Index + replacement.Length;
            }

            return css;
        }

        private static void ResolveRelativeLinks(Uri baseUri, HtmlDocument document)
        {
            // src attributes are rewritten first, then href, on any element that carries them.
            string[] attributeNames = { "src", "href" };
            for (var index = 0; index < attributeNames.Length; index++)
            {
                string attributeName = attributeNames[index];
                var nodes = document.DocumentNode
                    .SelectNodes("//*[@" + attributeName + "]");
                if (nodes != null)
                {
                    foreach (var node in nodes)
                    {
                        try
                        {
                            string value = node.GetAttributeValue(attributeName, "");
                            if (string.IsNullOrWhiteSpace(value)) continue;
                            if (value.StartsWith("#")) continue;
                            if (value.ToLower().Trim().StartsWith(@"https:")) continue;
                            if (value.ToLower().Trim().StartsWith(@"http:")) continue;
                            // Fragments and http, https and data: values stay unchanged; other
                            // absolute schemes are caught by the IsAbsoluteUri check below.
                            if (value.ToLower().Trim().StartsWith(@"data:")) continue;
                            if (Uri.TryCreate(value, UriKind.RelativeOrAbsolute, out Uri uriResult))
                            {
                                if (uriResult.IsAbsoluteUri) continue;
                                node.SetAttributeValue(attributeName, new Uri(baseUri, uriResult).AbsoluteUri);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }
    }
}
