/*
 * Prepares HTML for the PDF renderer and gives header and footer objects the CSS and base address
 * they need. Convert parses the markup with HtmlAgilityPack, can inject a custom stylesheet,
 * rewrites relative href, src and url('...') references against the input Uri, collects style and
 * link markup into a CSS string, tidies some attribute values and can add default CSS. The two
 * ConvertIntoPrintReady methods call Convert first and then ProcessHtmlHeaderFooter on the header
 * and the footer, so both receive the CSS collected from the main document. If parsing or
 * processing throws, Convert returns the input markup unchanged.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.IO;
using HtmlAgilityPack;
using IronPdf;
using IronPdf.Rendering.Abstractions;

namespace IronPdf.Extensions
{
    internal static partial class MarkupPreprocessor
    {
        /// <summary>
        /// Print CSS that keeps table rows and cells from splitting across pages and repeats thead
        /// and tfoot on every page.
        /// </summary>
        private const string insertInPrint = @"
              table { page-break-after:auto }
              tr    { page-break-inside:avoid; page-break-after:auto }
              td    { page-break-inside:avoid; page-break-after:auto }
              thead { display:table-header-group}
              tfoot { display:table-footer-group}";

        /// <summary>
        /// Combines header footer and main html into one that main Rendering Pipeline understands.
        /// </summary>
        internal static string ConvertIntoPrintReady(IHeadersAndFooters headersAndFooters, string contentHtml, Uri inputUrl)
        {
            string cssForHeaderAndFooters;
            // No custom stylesheet is passed, and defaultCss is true, so the default CSS is added
            // to the result.
            var result = Convert(contentHtml, inputUrl, null, true, out cssForHeaderAndFooters);
            ProcessHtmlHeaderFooter(headersAndFooters.HtmlHeader, inputUrl, cssForHeaderAndFooters);
            ProcessHtmlHeaderFooter(headersAndFooters.HtmlFooter, inputUrl, cssForHeaderAndFooters);
            return result;
        }

        /// <summary>
        /// Like ConvertIntoPrintReady, but it takes a custom stylesheet from the options and does
        /// not add the default CSS.
        /// </summary>
        internal static string ConvertIntoPrintReadyCombined(IHeadersAndFooters renderOptions, string contentHtml, Uri inputUrl)
        {
            string cssUrl = null;

            // Only BasePdfRenderOptions carries CustomCssUrl; other option types render with no
            // custom stylesheet.
            if (renderOptions is BasePdfRenderOptions basePdfRenderOptions && !string.IsNullOrWhiteSpace(basePdfRenderOptions.CustomCssUrl))
            {
                cssUrl = basePdfRenderOptions.CustomCssUrl;

                // A value naming an existing local file becomes a file URI, so a relative path
                // such as css/site.css resolves against the working directory; anything else is
                // passed on as given.
                if (File.Exists(cssUrl))
                {
                    cssUrl = new Uri(Path.GetFullPath(cssUrl)).AbsoluteUri;
                }
            }

            string cssForHeaderAndFooters;
            // Only process the CSS if it was provided
            var result = Convert(contentHtml, inputUrl, cssUrl, false, out cssForHeaderAndFooters);
            ProcessHtmlHeaderFooter(renderOptions.HtmlHeader, inputUrl, cssForHeaderAndFooters);
            ProcessHtmlHeaderFooter(renderOptions.HtmlFooter, inputUrl, cssForHeaderAndFooters);
            return result;
        }

        /// <summary>
        /// Gives a header or footer the collected CSS and turns its BaseUrl into an absolute URI
        /// that relative references can resolve against.
        /// </summary>
        private static void ProcessHtmlHeaderFooter(HtmlHeaderFooter hefo, Uri inputUri, string cssForHeaderAndFooters)
        {
            // With no input Uri the header or footer is left untouched, including its stylesheet.
            if (inputUri == null)
                return;

            if (hefo == null)
                return;

            hefo.CssStyleSheet = cssForHeaderAndFooters;

            // An empty BaseUrl takes the input address, and a value that is not an absolute URI is
            // treated as a local path and turned into a file URI.
            if (string.IsNullOrWhiteSpace(hefo.BaseUrl))
                hefo.BaseUrl = inputUri.AbsoluteUri;
            else if (!Uri.IsWellFormedUriString(hefo.BaseUrl, UriKind.Absolute))
                hefo.BaseUrl = new Uri(Path.GetFullPath(hefo.BaseUrl)).AbsoluteUri;

            if (!Uri.IsWellFormedUriString(hefo.BaseUrl, UriKind.Absolute))
                return;

            if (hefo.BaseUrl.StartsWith("file"))
            {
                if (hefo.BaseUrl.EndsWith("/"))
                    return;

                // A base url pointing at a directory needs a trailing slash
                if (Directory.Exists(new Uri(hefo.BaseUrl).LocalPath))
                    hefo.BaseUrl += "/";
            }
        }

        /// <summary>
        /// Prepares markup for printing and collects its css for headers and footers.
        /// </summary>
        /// <param name="markupSource">The markup you want to prepare for print (will normally be HTML)</param>
        /// <param name="inputUri">The base address used to resolve relative urls</param>
        /// <param name="cssSource">Optional url of an external css stylesheet</param>
        /// <param name="defaultCss">If true, the default css is added to the markup</param>
        /// <param name="cssContent">The css collected from the markup</param>
        /// <returns>The prepared markup, or the input markup if it could not be processed</returns>
        internal static string Convert(string markupSource, Uri inputUri, string cssSource, bool defaultCss, out string cssContent)
        {
            // Set before the try, so if processing throws, cssContent keeps whatever value it had
            // reached, which is empty when the failure comes before aggregation.
            cssContent = "";

            try
            {
                var doc = new HtmlDocument();

                doc.LoadHtml(markupSource);

                // Three queries are tried in turn, and the document node is used when none
                // matches, so head is never null below.
                var head = doc.DocumentNode.SelectSingleNode("");
                if (head == null)
                    head = doc.DocumentNode.SelectSingleNode("");
                if (head == null)
                    head = doc.DocumentNode.SelectSingleNode("");
                if (head == null)
                    head = doc.DocumentNode;

                // Put the css in the Html
                if (!string.IsNullOrWhiteSpace(cssSource))
                    AppendCustomCss(cssSource, doc, head);

                // URL rewriting runs only when this query on head returns no nodes.
                if (head.SelectNodes("") == null)
                {
                    // Links are made absolute before AggregateCss, so the link markup copied into
                    // cssContent carries the rewritten addresses.
                    HandleHrefLink(inputUri, doc);
                    ResolveStyleUrls(inputUri, doc);
                }

                // Save css to out var
                cssContent = AggregateCss(doc);

                TidyAttributeValues(doc);

                if (defaultCss)
                {
                    // Added after aggregation, so the default CSS does not appear in the CSS
                    // handed to headers and footers.
                    AppendDefaultCss(doc, head);
                }

                return doc.DocumentNode.OuterHtml;
            }
            catch (Exception ex)
            {
                // The error is only written to the console, and the caller gets the original
                // markup back.
                System.Console.WriteLine(@"Failed to process markup: " + ex.Message);
                return markupSource;
            }
        }

        /// <summary>
        /// Rewrites the chosen attribute on each candidate node from its first two comma-separated
        /// parts, cleaning the first with the regex and trimming the second.
        /// </summary>
        private static void TidyAttributeValues(HtmlDocument doc)
        {
            try
            {
                var regex = new Regex("");
                doc.DocumentNode.Descendants("")
                    .Where(IsTidyCandidate)
                    .ToList()
                    .ForEach(node =>
                    {
                        var value = node.GetAttributeValue("", null);
                        // Parts after the second are dropped, so a value with three
                        // comma-separated parts keeps only its first two.
                        var first = value.Split(',')[0];
                        var second = value.Split(',')[1];
                        first = regex.Replace(first, string.Empty);
                        node.SetAttributeValue("", first + "" + second.Trim());
                    });
            }
            catch { }
        }

        /// <summary>
        /// A node qualifies only when its value is non-empty, contains whitespace, passes the
        /// prefix check and contains a comma.
        /// </summary>
        private static bool IsTidyCandidate(HtmlNode node)
        {
            var value = node.GetAttributeValue("", null) ?? string.Empty;

            if (string.IsNullOrEmpty(value))
                return false;

            if (!value.Any(char.IsWhiteSpace))
                return false;

            if (value.StartsWith(""))
                return value.Contains(',');

            return false;
        }

        /// <summary>
        /// Builds the CSS string from style elements typed text/css and from the full markup of
        /// every link element.
        /// </summary>
        private static string AggregateCss(HtmlDocument css)
        {
            var finalCss = string.Empty;
            try
            {
                var allMedia = css.DocumentNode.Descendants("style");

                if (allMedia.Count() > 0)
                {
                    foreach (var media in allMedia)
                    {
                        // The type is compared ignoring case and surrounding whitespace; a style
                        // with no type attribute reads as empty and is skipped.
                        if (media.GetAttributeValue("type", string.Empty).ToLower().Trim() == "text/css")
                        {
                            // Get <style> tags that are "text/css" only

                            var s = media.GetAttributeValue("innerText", string.Empty);

                            if (!string.IsNullOrWhiteSpace(s))
                                finalCss += Environment.NewLine + @"/* <style>" + Environment.NewLine + s + Environment.NewLine + "</style> */ " + Environment.NewLine;
                        }
                    }
                }
            }
            catch { }
            // The link pass has its own try, so a failure while reading styles does not stop links
            // from being collected.
            try
            {
                var externalCss = css.DocumentNode.Descendants("link");
                if (externalCss.Count() > 0)
                {
                    foreach (var style in externalCss)
                    {
                        // Get "css" files
                        try
                        {
                            // Every link element is copied as raw markup whatever its rel, each
                            // followed by CRLF.
                            finalCss += style.OuterHtml + "\r\n";
                        }
                        catch { }
                    }
                }
            }
            catch { }
            return finalCss;
        }

        /// <summary>
        /// Rewrites url('...') references to absolute form, first in the background-image attribute
        /// of the selected body nodes and then in the inner HTML of the selected style blocks.
        /// </summary>
        private static void ResolveStyleUrls(Uri inputUri, HtmlDocument parseDoc)
        {
            var bodyCss = parseDoc.DocumentNode.SelectNodes("body");

            if (bodyCss != null)
            {
                foreach (var style in bodyCss)
                {
                    var styleBeforeCss = style.GetAttributeValue("background-image", "");
                    styleBeforeCss = MakeCssUrlsAbsolute(inputUri, styleBeforeCss);

                    var newStyleAttrib = style.Attributes["background-image"];
                    var newHtmlVal = styleBeforeCss;
                    newStyleAttrib.Value = newHtmlVal;
                }
            }

            var styleBlocks = parseDoc.DocumentNode.SelectNodes("");

            if (styleBlocks != null)
            {
                foreach (var block in styleBlocks)
                {
                    block.InnerHtml = MakeCssUrlsAbsolute(inputUri, block.InnerHtml);
                }
            }
        }

        /// <summary>
        /// Makes relative href attributes and then relative src attributes absolute against
        /// inputUri, with one pass for each name.
        /// </summary>
        private static void HandleHrefLink(Uri inputUri, HtmlDocument parseDoc)
        {
            var hrefs = new string[] { "href", "src" };
            var i = 0;
            do
            {
                var href = hrefs[i];
                var linkNodes = parseDoc.DocumentNode.SelectNodes($"[{href}]");

                if (linkNodes != null)
                    foreach (var link in linkNodes)
                    {
                        try
                        {
                            var url = link.GetAttributeValue(href, "");

                            // Empty values, data: URIs, http and https, protocol-relative and file
                            // addresses are left as written.
                            if (string.IsNullOrWhiteSpace(url) || url.StartsWith("data:") || url.ToLower().Trim().StartsWith("http") || url.ToLower().Trim().StartsWith("//") || url.ToLower().Trim().StartsWith("file"))
                                continue;

                            if (Uri.TryCreate(url, UriKind.RelativeOrAbsolute, out var relativeUri) && !relativeUri.IsAbsoluteUri)
                            {
                                // For example, a base of .../docs/page.html and an href of
                                // img/a.png gives .../docs/img/a.png.
                                link.SetAttributeValue(href, new Uri(inputUri, relativeUri).AbsoluteUri);
                            }
                        }
                        catch { }
                    }
                i++;
            }
            while (i < hrefs.Length);
        }

        /// <summary>
        /// Finds each url('...') in the text, and when the captured address is relative it splices
        /// in the absolute address; other text is left as it is.
        /// </summary>
        private static string MakeCssUrlsAbsolute(Uri inputUri, string textToParse)
        {
            // Only single-quoted url(...) forms match, and group 1 holds what lies between the
            // quotes.
            const string pattern = @"url\(\'(.*?)\'\)";
            var m = new Regex(pattern);
            var iStart = 0;
            while (true)
            {
                var xx = m.Match(textToParse, iStart);
                // A failed match has length zero, which ends the loop and returns the rewritten
                // text.
                if (xx.Length == 0 || iStart > textToParse.Length - 2)
                    return textToParse;
                // The search moves past the current capture first, so skipped values are not
                // matched again.
                iStart = xx.Groups[1].Index + xx.Groups[1].Length;

                var x = xx.Groups[1].Value.Trim();
                var inText = "";
                // If the captured value itself starts with a quote, the quotes are removed for
                // resolving and put back around the new address.
                if (x.StartsWith("'"))
                {
                    x = x.Trim(new[] { '\'' });
                    inText = "'";
                }
                else if (x.StartsWith("\""))
                {
                    x = x.Trim(new[] { '\"' });
                    inText = "\"";
                }

                if (string.IsNullOrWhiteSpace(x) || x.StartsWith("data:") || x.ToLower().Trim().StartsWith("http") || x.ToLower().Trim().StartsWith("//"))
                    continue;

                if (Uri.TryCreate(x, UriKind.RelativeOrAbsolute, out var relativeUri) && !relativeUri.IsAbsoluteUri)
                {
                    var absoluteUri = new Uri(inputUri, x);
                    var text = inText + absoluteUri.AbsoluteUri + inText;
                    // The whole captured span is replaced, including any spaces that Trim removed
                    // from x.
                    textToParse = textToParse.Substring(0, xx.Groups[1].Index) + text + textToParse.Substring(xx.Groups[1].Index + xx.Groups[1].Length);
                    // The text length has changed, so the next search starts after the inserted
                    // address; for url('a.png') the capture starts at 5, so iStart becomes 5 plus
                    // the absolute address length.
                    iStart = xx.Groups[1].Index + text.Length;
                }
            }
        }
    }
}
