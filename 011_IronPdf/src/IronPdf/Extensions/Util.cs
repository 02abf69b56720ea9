using HtmlAgilityPack;
using IronPdf.Rendering.Abstractions;
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides Util methods
    /// </summary>
    internal static partial class Util
    {

        #region Page Break Settings

        /// <summary>
        /// Style sheet that keeps table rows and cells from being split across page breaks.
        /// </summary>
        const string PageBreakingStylesheet = @"
              table { page-break-after:auto }
              tr    { page-break-inside:avoid; page-break-after:auto }
              td    { page-break-inside:avoid; page-break-after:auto }
              thead { display:table-header-group}
              tfoot { display:table-footer-group}";

        #endregion

        #region Public Native Methods

        /// <summary>
        /// Converts a header or footer collection and main body HTML into a single valid HTML document. Typically at least one set of header/footer will be combined with main body HTML.
        /// <para as="item">Resolves relative files and prefixes a full URI using the mainBodyBaseUrl.</para>
        /// </summary>
        /// <param name="headersAndFooters">Header and Footer Settings</param>
        /// <param name="mainBodyHTML">Main HTML document</param>
        /// <param name="mainBodyBaseUrl">Must be an absolute URI to resolve relative file references in the document provided by the mainBodyHTML.</param>
        /// <returns>Valid HTML document.</returns>
        internal static string CombineHeadersAndFootersWithMainHtml(IHeadersAndFooters headersAndFooters, string mainBodyHTML, Uri mainBodyBaseUrl)
        {
            string customCssUrl;
            var result = CombineHeadersAndFootersWithMainHtml(mainBodyHTML, mainBodyBaseUrl, null, false, out customCssUrl);
            PrepareHeaderFooter(headersAndFooters.HtmlHeader, mainBodyBaseUrl, customCssUrl);
            PrepareHeaderFooter(headersAndFooters.HtmlFooter, mainBodyBaseUrl, customCssUrl);
            return result;
        }

        /// <summary>
        /// Converts a header or footer collection and main body HTML into a single valid HTML document. Typically at least one set of header/footer will be combined with main body HTML.
        /// </summary>
        /// <param name="headersAndFooters">Header and Footer Settings</param>
        /// <param name="mainBodyOuterHTML">Main HTML document</param>
        /// <param name="mainBodyBaseUrl">Must be an absolute URI to resolve relative file references in the document provided by the mainBodyHTML.</param>
        /// <returns>Valid HTML document.</returns>
        internal static string CombineHeadersAndFootersWithMainHtmlAndCustomCss(IHeadersAndFooters headersAndFooters, string mainBodyOuterHTML, Uri mainBodyBaseUrl)
        {
            string customCssUrl = "";
            while (true)
            {
                if (!(headersAndFooters is BasePdfRenderOptions))
                    break;
                BasePdfRenderOptions basePdfRenderOptions = headersAndFooters as BasePdfRenderOptions;
                if (basePdfRenderOptions == null || string.IsNullOrWhiteSpace(basePdfRenderOptions.CustomCssUrl))
                    break;
                customCssUrl = basePdfRenderOptions.CustomCssUrl;
                if (File.Exists(customCssUrl))
                    customCssUrl = new Uri(Path.GetFullPath(customCssUrl)).AbsoluteUri;
                break;
            }
            var result = CombineHeadersAndFootersWithMainHtml(mainBodyOuterHTML, mainBodyBaseUrl, customCssUrl, true, out var _);
            PrepareHeaderFooter(headersAndFooters.HtmlHeader, mainBodyBaseUrl, null);
            PrepareHeaderFooter(headersAndFooters.HtmlFooter, mainBodyBaseUrl, null);
            return result;
        }
        #endregion

        /// <summary>
        /// Hands the main document's styles to the header or footer and uses mainBodyBaseUrl if no base URL was provided. Otherwise resolves an absolute path if the path is not an absolute URI.
        /// </summary>
        private static void PrepareHeaderFooter(HtmlHeaderFooter headerFooter, Uri mainBodyBaseUrl, string customCssUrl)
        {
            if (mainBodyBaseUrl == null)
                return;
            if (headerFooter == null)
                return;
            headerFooter.MainHtmlStyles = customCssUrl;
            if (string.IsNullOrWhiteSpace(headerFooter.BaseUrl))
                headerFooter.BaseUrl = mainBodyBaseUrl.AbsoluteUri;
            else if (!Uri.IsWellFormedUriString(headerFooter.BaseUrl, UriKind.Absolute))
                headerFooter.BaseUrl = new Uri(Path.GetFullPath(headerFooter.BaseUrl)).AbsoluteUri;
            if (!Uri.IsWellFormedUriString(headerFooter.BaseUrl, UriKind.Absolute))
                return;
            if (!headerFooter.BaseUrl.StartsWith("file://"))
                return;
            if (headerFooter.BaseUrl.EndsWith("/"))
                return;
            if (Directory.Exists(new Uri(headerFooter.BaseUrl).LocalPath))
                headerFooter.BaseUrl = headerFooter.BaseUrl + "/";
        }

        /// <summary>
        /// Resolves relative URLs of the main HTML document and collects its styles.
        /// </summary>
        /// <param name="mainBodyHTML">Main HTML document body</param>
        /// <param name="mainBodyBaseUrl">Must be an absolute URI. Typically points to the directory containing the mainBodyHTML.</param>
        /// <returns>Valid reformatted HTML document.</returns>
        private static string CombineHeadersAndFootersWithMainHtml(string mainBodyHTML, Uri mainBodyBaseUrl, string customCssUrl, bool avoidPageBreaks, out string outputCustomCssUrl)
        {
            string updatedHTML = string.Empty;
            outputCustomCssUrl = "";
            try
            {
                var htmlDoc = new HtmlDocument();
                htmlDoc.LoadHtml(mainBodyHTML);

                HtmlNode htmlNode = htmlDoc.DocumentNode.SelectSingleNode("//html");
                if (htmlNode == null)
                    htmlNode = htmlDoc.DocumentNode.SelectSingleNode("//body");
                if (htmlNode == null)
                    htmlNode = htmlDoc.DocumentNode.SelectSingleNode("//*");
                if (htmlNode == null)
                    htmlNode = htmlDoc.DocumentNode;

                if (!String.IsNullOrWhiteSpace(customCssUrl))
                    appendCustomCssTo(customCssUrl, htmlDoc, htmlNode);

                // Refine relative URLs unless the document declares its own base
                if (htmlNode.SelectNodes("//base[@href]") == null)
                {
                    resolveMainBodyHTML(mainBodyBaseUrl, htmlDoc);
                    appendStyleLinksTo(mainBodyBaseUrl, htmlDoc);
                }

                outputCustomCssUrl = appendStyleLinksOut(htmlDoc);
                updateXHTMLstrict(htmlDoc);

                if (avoidPageBreaks)
                    appendPageBreakStyleTo(htmlDoc, htmlNode);

                updatedHTML = htmlDoc.DocumentNode.OuterHtml;
            }
            catch (Exception e)
            {
                Console.WriteLine("HTML combination aborted: " + e.Message);
                updatedHTML = mainBodyHTML;
            }
            return updatedHTML;
        }

        private static void updateXHTMLstrict(HtmlDocument htmlDoc)
        {
            try
            {
                var re = new Regex("^///*");
                var nodes = htmlDoc.DocumentNode.Descendants("svg").Where(x => x.GetAttributeValue("xmlns", null) != null).ToList();
                nodes.ForEach(node =>
                {
                    node.Attributes.Remove("xmlns:svg");
                    node.Attributes.Remove("xmlns");
                    node.ParentNode.Attributes.Remove("xmlns");
                });

            }
            catch { }
        }

        private static void appendPageBreakStyleTo(HtmlDocument htmlDoc, HtmlNode htmlNode)
        {
            HtmlNode style = htmlDoc.CreateElement("style");
            style.InnerHtml = PageBreakingStylesheet;
            style.SetAttributeValue("type", "text/css");
            htmlNode.AppendChild(style);
        }

        private static void appendStyleLinksTo(Uri mainBodyBaseUrl, HtmlDocument htmlDoc)
        {
            var styleLinks = htmlDoc.DocumentNode.SelectNodes("//link[@href]");
            if (styleLinks != null)
            {
                foreach (var styleLink in styleLinks)
                {
                    var existingStyleLink = styleLink.GetAttributeValue("href", "");
                    // Converts to absolute CSS file path from main HTML body
                    var converted = makeRelativeUrlsAbsolute(mainBodyBaseUrl, existingStyleLink);
                    styleLink.Attributes["href"].Value = converted;
                }
            }
            var styles = htmlDoc.DocumentNode.SelectNodes("//style");
            if (styles != null)
            {
                foreach (var style in styles)
                    style.InnerHtml = makeRelativeUrlsAbsolute(mainBodyBaseUrl, style.InnerHtml);
            }
        }

        private static string appendStyleLinksOut(HtmlDocument htmlDoc)
        {
            string styleLinks = string.Empty;
            try
            {
                var links = htmlDoc.DocumentNode.Descendants("link");
                if (links.Count() > 0)
                {
                    foreach (var link in links)
                    {
                        if (link.GetAttributeValue("rel", string.Empty).ToLower().Trim() == "stylesheet")
                        {
                            var href = link.GetAttributeValue("href", string.Empty);
                            if (!string.IsNullOrWhiteSpace(href))
                                styleLinks = styleLinks + "<link rel=\"stylesheet\" href=\"" + href + "\" />" + Environment.NewLine;
                        }
                    }
                }
            }
            catch { }
            try
            {
                var nodes = htmlDoc.DocumentNode.Descendants("style");
                if (nodes.Count() > 0)
                {
                    foreach (var tag in nodes)
                        try
                        {
                            styleLinks = styleLinks + tag.OuterHtml + Environment.NewLine;
                        }
                        catch { }
                }
            }
            catch { }
            return styleLinks;
        }

        /// <summary>
        /// Qualifies relative urls to absolutes
        /// </summary>
        /// <param name="mainBodyBaseUrl">Explicit directory to act as a base</param>
        /// <param name="htmlDoc">Document whose href and src attributes are resolved</param>
        private static void resolveMainBodyHTML(Uri mainBodyBaseUrl, HtmlDocument htmlDoc)
        {
            // Add base URI to any relative urls/files within href and src params
            foreach (var attributeName in new[] { "href", "src" })
            {
                var nodes = htmlDoc.DocumentNode.SelectNodes("//*[@" + attributeName + "]");
                if (nodes == null)
                    continue;
                foreach (var node in nodes)
                {
                    try
                    {
                        var value = node.GetAttributeValue(attributeName, "");
                        if (string.IsNullOrWhiteSpace(value) || value.StartsWith("data:") || value.ToLower().Trim().StartsWith("http") || value.ToLower().Trim().StartsWith("//") || value.ToLower().Trim().StartsWith("mailto:"))
                            continue;
                        Uri relativeUrl;
                        if (Uri.TryCreate(value, UriKind.RelativeOrAbsolute, out relativeUrl) && !relativeUrl.IsAbsoluteUri)
                            node.SetAttributeValue(attributeName, new Uri(mainBodyBaseUrl, relativeUrl).AbsoluteUri);
                    }
                    catch { }
                }
            }
        }

        private static string makeRelativeUrlsAbsolute(Uri baseUrl, string url)
        {
            var hrefRegex = new Regex("(href|src)\\s*=\\s*[\"]\\s*(?<url>[^\" ]*)[\"]");
            for (int i = 0; ;)
            {
                var match = hrefRegex.Match(url, i);
                if (match.Length == 0 || i > url.Length - 2)
                    break;
                i = match.Groups[1].Index + match.Groups[1].Length;

                var value = match.Groups[1].Value.Trim();
                var delimit = "";
                if (value.StartsWith("\""))
                {
                    value = value.Trim('"');
                    delimit = "\"";
                }
                else if (value.StartsWith("'"))
                {
                    value = value.Trim('\'');
                    delimit = "'";
                }

                if ((String.IsNullOrWhiteSpace(value)) || (value.StartsWith("data:")) || (value.ToLower().Trim().StartsWith("http")) || (value.ToLower().Trim().StartsWith("//")) || (!Uri.TryCreate(value, UriKind.RelativeOrAbsolute, out var relativeUrl)) || relativeUrl.IsAbsoluteUri)
                    continue;
                var u = new Uri(baseUrl, value);
                var newValue = $"{delimit}{u.AbsoluteUri}{delimit}";
                url = url.Substring(0, match.Groups[1].Index) + newValue + url.Substring(match.Groups[1].Index + match.Groups[1].Length);
                i = match.Groups[1].Index + newValue.Length;
            }
            return url;
        }
    }
}
