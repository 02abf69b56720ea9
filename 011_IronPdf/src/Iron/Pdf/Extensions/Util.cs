/*
 * Turns selected PDF pages into an HTML document in which each page is an SVG string wrapped in a
 * page element, preceded by a head with a language meta tag and a generated stylesheet.
 * CreatePages converts and measures the pages first, and its largest viewBox height reaches
 * CreateStyle through CreateHead. Alongside, it maps Chrome render options and optional HTTP
 * credentials onto CEF browser settings and checks custom paper sizes against margins. It also
 * converts millimetres to a capped pixel count and resolves or checks zero-based page index lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    static class PdfHtmlUtil
    {
        public static string RemoveComments(string input)
        {
            // The input is parsed as XML, so markup that is not well formed makes XDocument.Parse
            // throw.
            var document = System.Xml.Linq.XDocument.Parse(input);

            // Comments are copied to a list first, so removing them does not change the
            // DescendantNodes sequence while it is being walked. Output is written without
            // indentation.
            foreach (var comment in document.DescendantNodes().OfType<System.Xml.Linq.XComment>().ToList())
            {
                comment.Remove();
            }

            return document.ToString(System.Xml.Linq.SaveOptions.DisableFormatting);
        }
        public static string RemoveSizeAttributes(string input)
        {
            var document = System.Xml.Linq.XDocument.Parse(input);
            var root = document.Root;

            // Only the root element loses width, height and viewBox; nested elements keep theirs.
            // Without these attributes, the SVG's size comes from the stylesheet rules.
            if (root is not null)
            {
                // remove "width" attribute from root element that looks like this: width="612pt"
                var widthAttribute = root.Attribute("width");
                widthAttribute?.Remove();
                // remove "height" attribute from root element that looks like this: height="792pt"
                var heightAttribute = root.Attribute("height");
                heightAttribute?.Remove();
                // remove "viewBox" attribute from root element that looks like this: viewBox="0 0 612 792"
                var viewBoxAttribute = root.Attribute("viewBox");
                viewBoxAttribute?.Remove();
            }


            return document.ToString(System.Xml.Linq.SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Returns the rounded-up height from the root viewBox. "0 0 612 792.4" splits into four
        /// parts and gives 793, as does "0,0,612,792.4". A value without exactly four parts is
        /// parsed whole, so "792" gives 792 and "0 0 612" gives 0. A missing attribute or an
        /// unparsable number also gives 0.
        /// </summary>
        public static int GetViewBoxValue(string input)
        {
            var document = System.Xml.Linq.XDocument.Parse(input);
            var root = document.Root;

            if (root is not null)
            {
                // get the viewBox attribute from the root element
                var viewBoxAttribute = root.Attribute("viewBox");

                if (viewBoxAttribute is not null)
                {
                    string[] viewBoxParts = viewBoxAttribute.Value.Split(new[] { ' ', ',', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                    string viewBoxValueString = viewBoxParts.Length == 4 ? viewBoxParts[3] : viewBoxAttribute.Value;

                    if (double.TryParse(viewBoxValueString, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double viewBoxValueDouble))
                    {
                        return (int)Math.Ceiling(viewBoxValueDouble);
                    }
                }
            }

            return 0;
        }







        /// <summary>
        /// Renders the given PDF pages as SVG inside an HTML document
        /// </summary>
        /// <returns>string</returns>
        public static string RenderPagesToHtml(Stream pdfStream, string lang, IEnumerable<int> pageIndices, HtmlFormatOptions options, bool includeCSVs)
        {
            var htmlDoc = new HtmlAgilityPack.HtmlDocument();
            var rootHtml = HtmlAgilityPack.HtmlNode.CreateNode("<html></html>");

            // Pages are built before the head because the style's max-height needs the tallest
            // page height, which is measured while the pages are converted.
            var thePages = CreatePages(pdfStream, lang, pageIndices, includeCSVs, out int maxHeight);
            var head = CreateHead(lang, options, includeCSVs, maxHeight);

            // The result is html containing head, then a pages element holding a lang element and
            // one page element per index; no body element is created.
            rootHtml.AppendChild(head);
            rootHtml.AppendChild(thePages);

            htmlDoc.DocumentNode.AppendChild(rootHtml);

            var htmlText = htmlDoc.DocumentNode.OuterHtml;
            return htmlText;
        }

        /// <summary>
        /// Create the <head> element with the language and the style
        /// </summary>
        public static HtmlAgilityPack.HtmlNode CreateHead(string lang, HtmlFormatOptions options, bool includeCSVs, int maxHeight)
        {
            HtmlAgilityPack.HtmlNode head = HtmlAgilityPack.HtmlNode.CreateNode("<head></head>");

            head.AppendChild(HtmlAgilityPack.HtmlNode.CreateNode("<meta http-equiv=\"content-language\" content=\"" + System.Net.WebUtility.HtmlEncode(lang) + "\">"));

            head.AppendChild(CreateStyle(options, includeCSVs, maxHeight));

            return head;
        }

        public static HtmlAgilityPack.HtmlNode CreatePages(Stream pdfStream, string lang, IEnumerable<int> pageIndices, bool includeCSVs, out int maxHeight)
        {
            // The document is disposed in finally whether conversion succeeds or throws.
            var pdfDocument = PdfToSvg.PdfDocument.Open(pdfStream, false);
            try
            {
                // Initialize the output parameter
                maxHeight = 0;
                HtmlAgilityPack.HtmlNode pages = HtmlAgilityPack.HtmlNode.CreateNode("<pages></pages>");

                // append lang element
                pages.AppendChild(HtmlAgilityPack.HtmlNode.CreateNode($"<lang>{System.Net.WebUtility.HtmlEncode(lang)}</lang>"));

                // append each page
                foreach (int pageIndex in pageIndices)
                {
                    HtmlAgilityPack.HtmlNode article =
                        HtmlAgilityPack.HtmlNode.CreateNode($@"<page index=""{pageIndex}""></page>");

                    // Indexes are used directly on Pages without a range check here;
                    // ValidatePageIndexes is where such lists are checked. Comments are removed
                    // before the SVG is measured and inserted.
                    var svg = RemoveComments(pdfDocument.Pages[pageIndex].ToSvgString());

                    // Parse the viewBox attribute to get the height and set it to maxHeight if it's greater
                    var viewBoxHeight = GetViewBoxValue(svg);
                    // The height is read before RemoveSizeAttributes runs, because that step
                    // deletes the viewBox the height comes from. With no indexes, the result holds
                    // only the lang element and maxHeight stays 0.
                    maxHeight = Math.Max(viewBoxHeight, maxHeight);
                    if (includeCSVs)
                    {
                        svg = RemoveSizeAttributes(svg);
                    }

                    article.InnerHtml = svg;

                    pages.AppendChild(article);
                }

                return pages;
            }
            finally
            {
                pdfDocument?.Dispose();
            }
        }

        /// <summary>
        /// Creates the <style> element for the <head> element
        /// </summary>
        public static HtmlAgilityPack.HtmlNode CreateStyle(HtmlFormatOptions options, bool includeCSVs, int maxHeight)
        {
            // Double braces produce literal CSS braces. The page size rule is included only when
            // includeCSVs is false; for example, maxHeight 792 yields max-height: 792px on
            // #current-page and .page. When includeCSVs is true the rule is left out, matching the
            // SVGs whose size attributes were stripped.
            var element = $@"
<style>
    * {{ margin: 0; padding: 0; }}
    *, *::before, *::after {{ box-sizing: border-box; }}
    html, body {{ margin: 0; padding: 0; max-width: 100%; overflow-x: hidden; background-color: {options.BackgroundColor.ToHtmlCssColorCode()}; }}
    body {{ 
        padding: {options.PdfPageMargin}px; 
        margin: 0;
    }}
    {(includeCSVs ? "" : $"#current-page, .page {{ min-width: fit-content; width: 100%; max-width: 100%; max-height: {maxHeight}px; margin-bottom: 5px; }}")}
    textarea {{
        box-sizing: border-box;
        white-space: pre-wrap;
    }}
    
    svg {{ 
       display: block;
       height: auto;
       max-width: 100%;
    }}
    
    h1 {{
        display: block;
        align-self: center;
        width: auto;
        max-width: 100%;
        text-align: {TextAlignmentConverter.ToCss(options.H1TextAlignment)};
        color: {options.H1Color.ToHtmlCssColorCode()};
        font-size: {options.H1FontSize}px;
        font-family: Arial, sans-serif;
        font-weight: bold !important;
    }}
</style>
";
            return HtmlAgilityPack.HtmlNode.CreateNode(element);
        }
    }

    static class ChromeRenderOptionsExtensions
    {
        public static IronPdf.Engines.Chrome.CefBrowserSettings ToCefBrowserSettings(this ChromePdfRenderOptions ior, ChromeHttpLoginCredentials httpLoginCredential = null)
        {
            bool useGlobalRequestContext;
            // Isolated and Global fix the choice; any other value falls through to
            // Lic.IsAutomaticGlobalRequestContext.
            switch (ior.RequestContext)
            {
                case IronPdf.Rendering.RequestContexts.Isolated:
                    useGlobalRequestContext = false;
                    break;
                case IronPdf.Rendering.RequestContexts.Global:
                    useGlobalRequestContext = true;
                    break;
                default: // RequestContexts.Auto
                    useGlobalRequestContext = Lic.IsAutomaticGlobalRequestContext;
                    break;
            }
            Dictionary<string, string> cookies;
            // Cookies are not merged. Non-empty render option cookies win even when the credential
            // carries its own; the credential's cookies are used only otherwise; with neither,
            // null is passed to the marshaler. Without a credential, username and password stay
            // null.
            if (ior.CustomCookies.Count > 0)
            {
                cookies = ior.CustomCookies;
            }
            else if (httpLoginCredential is not null)
            {
                cookies = httpLoginCredential.CustomCookies;
            }
            else
            {
                cookies = null;
            }

            var browserSettings = new IronPdf.Engines.Chrome.CefBrowserSettings
            {
                EnableJavascript = ior.EnableJavaScript,
                OnJavascriptMessage = ior.JavascriptMessageListener,
                Password = httpLoginCredential?.NetworkPassword,
                Username = httpLoginCredential?.NetworkUsername,
                Cookies = IronSoftware.Chrome.ChromeDictStringMarshaler.DictionaryToString(cookies),
                UseGlobalRequestContext = useGlobalRequestContext,
                ViewHeight = ior.ViewPortHeight,
                ViewWidth = ior.ViewPortWidth
            };

            return browserSettings;
        }

        public static void ValidateCustomPaperSize(this ChromePdfRenderOptions ior)
        {
            // Only custom paper sizes are checked; a null options object or any preset size
            // returns at once.
            if (ior is null || ior.PaperSize != IronPdf.Rendering.PdfPaperSize.Custom)
            {
                return;
            }
            // Each dimension must be at least the sum of its two margins, and equality passes. For
            // example, a 20 mm high page with 15 mm top and 10 mm bottom margins fails because 20
            // < 25.
            if (ior.CustomPaperHeight < ior.MarginTop + ior.MarginBottom ||
                ior.CustomPaperWidth < ior.MarginLeft + ior.MarginRight)
            {
                var message = $"PDF renderer exception. Custom paper size {ior.CustomPaperHeight} x {ior.CustomPaperWidth} mm cannot be smaller that margins {ior.MarginTop} + {ior.MarginBottom} + {ior.MarginLeft} + {ior.MarginRight}";
                throw new IronSoftware.Exceptions.IronPdfInputException(message);
            }
        }
        internal static int GetFitToPaperWidthPixelsFromMM(int MaxHeightMM, int FitToPaperPPI)
        {
            // 0.0393700787 is inches per millimetre, so multiplying by pixels per inch gives
            // pixels. 50 mm at 96 PPI is 1.9685 in, or 188.98 px, returned as 189; 100 mm gives
            // 377.95 px, which is capped at 200. Convert.ToInt32 rounds to nearest with ties to
            // even, and negative input is not clamped.
            var w = (0.0393700787d) * System.Convert.ToDouble(MaxHeightMM);
            var d = w * System.Convert.ToDouble(FitToPaperPPI);
            d = d > 200d ? 200d : d;
            return System.Convert.ToInt32(d);
        }
    }

    static class PageIndexValidator
    {
        /// <summary>
        /// Checks the zero-based page indexes, or returns all page indexes when none are given
        /// </summary>
        /// <returns>The page indexes to use</returns>
        public static IEnumerable<int> ValidatePageIndexes(IEnumerable<int> pageIndexes, int totalPageCount)
        {
            // Null means every page: with 3 pages this yields 0, 1, 2, and with 0 pages an empty
            // range.
            if (pageIndexes is null)
            {
                return Enumerable.Range(0, totalPageCount);
            }

            if (!pageIndexes.Any())
            {
                throw new ArgumentException("Page Indexes must be at least 1.", nameof(pageIndexes));
            }

            // Bounds are zero-based and exclude the upper end, so with 3 pages the set {0, 3}
            // throws. Duplicates are allowed. The given sequence is returned as is, so a deferred
            // query is enumerated again by each Any call and by the caller.
            if (pageIndexes.Any(index => index < 0 || index >= totalPageCount))
            {
                throw new ArgumentOutOfRangeException(nameof(pageIndexes), "Page Indexes must ");
            }

            return pageIndexes;
        }
    }
}
