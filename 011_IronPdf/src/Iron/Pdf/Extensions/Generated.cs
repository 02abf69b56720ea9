/*
 * Helpers for the Chrome-based renderer and its PDF-to-HTML export. They turn render options into
 * browser settings, check paper and margin sizes, and fix string markup. They also wrap header and
 * footer fragments and measure them to grow page margins, name per-page output files, and turn PDF
 * pages into SVG-based HTML. The rest check page indices, build table-of-contents scripts and
 * merge brace-delimited key/value text. AdjustMarginsForHeaderAndFooter changes the options object
 * it is given by measuring the header and footer HTML that GetHeaderHtml and GetFooterHtml
 * produce. ConvertToHtml must build the body before the head, because the head's stylesheet needs
 * the widest page width found while the body's pages are converted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IronPdf;
using IronPdf.Rendering;
using IronPdf.Editing;
using System.IO;
using IronSoftware.Drawing;
using IronPdf.Extensions;
using IronSoftware.Exceptions;
using System.Xml.Linq;
using IronPdf.Engines.Chrome;
using System.Collections.Specialized;
using HtmlAgilityPack;
using System.Text.RegularExpressions;
using System.Text;
using IronPdf.Engines.Marshalers;
using AutoMapper;

namespace Iron.Pdf.Extensions
{
    internal static class RenderOptionsExtensions
    {
        /// <summary>
        /// Builds browser settings from the options: JavaScript switches, the message listener and
        /// viewport size come straight from the options, and credentials supply the network user
        /// name and password, which stay null when no credentials are passed.
        /// </summary>
        internal static CefBrowserSettings ToBrowserSettings(this ChromePdfRenderOptions options, ChromeHttpLoginCredentials LoginCredentials = null)
        {
            // Global and Isolated request contexts choose directly, and any other value falls back
            // to the renderer's static flag.
            var useGlobalRequestContext =
                options.RequestContext == RequestContexts.Global ? true :
                options.RequestContext == RequestContexts.Isolated ? false :
                ChromePdfRenderer.UseGlobalThreadStaticRegardlessOfRenderOptionsAndCredentials
            ;
            // Cookies set on the options win whenever there is at least one, credentials' cookies
            // are used otherwise, and null is passed when neither exists. CustomCookies on the
            // options must be non-null, since Count is read directly.
            var cookies = options.CustomCookies.Count > 0
                ? options.CustomCookies
                : (LoginCredentials != null ? LoginCredentials.CustomCookies : null);

            var settings = new CefBrowserSettings()
            {
                EnableJavascript = options.EnableJavaScript,
                OnJavascriptMessage = options.JavascriptMessageListener,
                Password = LoginCredentials?.NetworkPassword,
                Username = LoginCredentials?.NetworkUsername,
                Cookies = DictStringMarshaler.DictionaryToString(cookies),
                UseGlobalRequestContext = useGlobalRequestContext,

                ViewHeight = options.ViewPortHeight,
                ViewWidth = options.ViewPortWidth
            };

            return settings;
        }

        /// <summary>
        /// Null options and non-custom paper sizes pass without checks. For custom paper it throws
        /// when the margins add up to more than the paper: 100 mm of height with top 60 and bottom
        /// 50 gives 110 &gt; 100 and throws, while margins that add up to exactly the paper size
        /// are allowed.
        /// </summary>
        internal static void ValidatePaperAndMarginSizes(this ChromePdfRenderOptions options)
        {
            if (options is not null)
            {
                if (options.PaperSize == PdfPaperSize.Custom)
                {
                    if (options.PaperHeight < options.MarginTop + options.MarginBottom ||
                        options.PaperWidth < options.MarginLeft + options.MarginRight)
                    {
                        var errorMessage = $"PdfOptions.ValidatePaperAndMarginSizes ChromePdfRenderOptions RenderingOptions must specify paper and margin sizes at the same time(Custom Paper: { options.PaperHeight}x{ options.PaperWidth}),margins: {options.MarginTop},{options.MarginBottom},{options.MarginLeft},{options.MarginRight})";
                        throw new IronPdfInputException(errorMessage);
                    }
                }
            }
        }
        /// <summary>
        /// Millimetres are divided by 25.4 to get inches and multiplied by the PPI. For example 254
        /// mm at 96 PPI is 10 inches, or 960 px. Results above Int32.MaxValue are clamped so that
        /// Convert.ToInt32 does not overflow, and fractions are rounded to the nearest whole
        /// number.
        /// </summary>
        internal static int MillimetersToPixels(int MaxHeightMM, int FitToPaperPPI)
        {
            double inches = 1d / 25.4 * Convert.ToDouble(MaxHeightMM); // Convert millimeters to inches
            double pixels = inches * Convert.ToDouble(FitToPaperPPI); // Maxheight(Inches) * FitToPaperResolution
            pixels =
                pixels > System.Int32.MaxValue
                ? System.Int32.MaxValue
                : pixels; //check for the overflow exception
            return Convert.ToInt32(pixels);

        }
    }
    internal static class ExceptionExtensions
    {

        /// <summary>
        /// Rebuilds the exception chain keeping only messages, so the returned exceptions are plain
        /// Exception or AggregateException without the original types or stack traces. An
        /// AggregateException keeps every inner exception, each simplified the same way, and a null
        /// inner exception ends the recursion.
        /// </summary>
        public static Exception ToSimpleException(this Exception exception)
        {
            if (exception == null)
                return null;

            if (exception is AggregateException aggregate)
                return new AggregateException(exception.Message, aggregate.InnerExceptions.Select(x => x.ToSimpleException()));

            return new Exception(exception.Message, exception.InnerException.ToSimpleException());
        }
    }
    internal static class HtmlMarkupCleaner
    {
        /// <summary>
        /// Applies a fixed list of case-insensitive substitutions in order, each working on the
        /// output of the one before, and returns null when the input is null.
        /// </summary>
        internal static string CleanMarkup(string html)
        {
            html = ReplaceIgnoreCase(html, "aria-label=\"Open in new window\"", "no-extra");
            html = ReplaceIgnoreCase(html, "appendText aria-hidden=\"true\"", "appendText no-extra");
            html = ReplaceIgnoreCase(html, "openInAppBlueIdentifier mgt,", "openInAppBlueIdentifier");
            html = ReplaceIgnoreCase(html, "redirectToMobile gb_",            "mgt,");
            html = ReplaceIgnoreCase(html, "gb_F\">Images<",                  "Images");
            html = ReplaceIgnoreCase(html, "gb_F\">Maps<",                    "Maps");
            html = ReplaceIgnoreCase(html, "gb_F\">Videos<",                  "Videos");
            html = ReplaceIgnoreCase(html, "gb_F\">News<",                    "News");
            return html;
        }
        /// <summary>
        /// Scans left to right for non-overlapping matches and resumes after each one, so text just
        /// inserted is never searched again. For example, "aAa" with "aa" replaced by "b" becomes
        /// "ba". Null text returns null, and an empty oldValue skips the loop and returns the text
        /// unchanged.
        /// </summary>
        internal static string ReplaceIgnoreCase
            (string text
            , string oldValue, string newValue)
        {
            if (text is null)
            {
                return null;
            }

            StringBuilder builder = new StringBuilder();
            int lastIndex = 0;
            int index = oldValue == string.Empty ? -1 : text.IndexOf(oldValue, StringComparison.InvariantCultureIgnoreCase);
            while (index != -1)
            {
                builder.Append(text.Substring(lastIndex, index - lastIndex));
                builder.Append(newValue);
                index += oldValue.Length;
                lastIndex = index;
                index = text.IndexOf(oldValue, index, StringComparison.InvariantCultureIgnoreCase);
            }
            builder.Append(text.Substring(lastIndex));
            return builder.ToString();
        }
    }
    internal static partial class HeaderFooterHtmlBuilder
    {
        /// <summary>
        /// Header and footer are both built with the same custom CSS URL.
        /// </summary>
        internal static string GetHeaderHtml(this ChromePdfRenderOptions options) => BuildHtml(options.HtmlHeader, options.CustomCssUrl);

        internal static string GetFooterHtml(this ChromePdfRenderOptions options) => BuildHtml(options.HtmlFooter, options.CustomCssUrl);

        /// <summary>
        /// Returns null for a blank fragment so nothing is rendered. Otherwise it fills the four
        /// placeholders of the HTML template below.
        /// </summary>
        private static string WrapFragment(string HtmlText, string CustomCssUrl, string currentPage, bool FirstPageOnly, string hideHeader)
        {
            if (string.IsNullOrWhiteSpace(HtmlText))
            {
                return null;
            }

            // The style rules give the span that replaces {page} its own page counter. The brace
            // placeholders are replaced by plain string Replace calls further down.
            var baseStyle = @"
    <html>
    <head>
        <style type='text/css'> " + "\n" + @"
            // #pageCountId { content: counter(page); }
            // #totalPagesId { content: counter(pages); }

            #pageCountId {
                counter-reset: page 0;
                counter-increment: page;
            }

            #totalPagesId {
                counter-reset: pages 0;
                counter-increment: pages;
            }

        </style>
        {customCss}
    </head>
    <body>
        {hideHeaderScript}
        {html}
        {extra}
    </body>
    </html>";

            var hideHeaderScript = string.Empty;
            // The hide-header markup is added only when FirstPageOnly is set, with a null
            // hideHeader treated as empty.
            if (FirstPageOnly)
            {
                hideHeaderScript = hideHeader ?? "";
                if (!string.IsNullOrEmpty(currentPage))
                {
                    // currentPage is pasted into the script as it stands, so it must be a valid
                    // JavaScript expression, and the script is added only when currentPage is
                    // non-empty.
                    hideHeaderScript += "<script type='text/javascript'> var currentPage = " + currentPage + "; "
                        + " // Only works on WebGL"
                        + " function subst() {var vars={}; var x=document.location.search.substring(1).split('&'); for (var i in x) {var z=x[i].split('=',2); vars[z[0]] = unescape(z[1]);} var x=['frompage','topage','page','webpage','section','subsection','subsubsection']; for (var i in x) {var y = document.getElementsByClassName(x[i]); for (var j=0; j<y.length; ++j) y[j].textContent = vars[x[i]];} } "
                        + " if(currentPage > 1);  { document.body.style.visibility = 'hidden'; }; "
                        + " </script>";
                }
            }

            var customCssScript = string.Empty;
            // A stylesheet link is added only for a non-blank URL, and the URL goes into the href
            // attribute without escaping.
            if (!string.IsNullOrWhiteSpace(CustomCssUrl))
            {
                customCssScript = @"<link rel='stylesheet' type='text/css' href='" + CustomCssUrl + @"'>";
            }

            // Every {page} token, in any letter case, becomes the span that the counter rules
            // above target, and any exception from the replacement leaves the fragment unchanged.
            var pageRegex = new Regex(@"\{page\}", RegexOptions.IgnoreCase);
            var extra = "";
            var html = HtmlText;
            try
            {
                html = pageRegex.Replace(html, "<span id='pageCountId'></span>");
            }
            catch (Exception)
            {
            }

            // {html} is substituted first, so placeholder text that the fragment itself contains
            // is also replaced by the later calls.
            var withPageCountsAndCustomCSS = baseStyle.Replace("{html}", html).Replace("{customCss}", customCssScript).Replace("{hideHeaderScript}", hideHeaderScript).Replace("{extra}", extra);

            return withPageCountsAndCustomCSS;
        }
    }
    internal static class OutputFileHelper
    {
        /// <summary>
        /// Builds the file name for one page. For "out/p{page}.png", page 2 becomes "out/p2.png".
        /// Without the token and with more than one page, "out/report.pdf" page 3 becomes
        /// "out/report.Page3.pdf". A single page keeps the name unchanged. defaultExtension is
        /// appended as given, so it needs its leading dot.
        /// </summary>
        internal static string GetPageFilePath(string filePath, int pageNumber, int pageCount, string defaultExtension)
        {
            string fileName = Path.GetFileNameWithoutExtension(filePath);
            string extension = Path.GetExtension(filePath);
            if(string.IsNullOrWhiteSpace(extension))
            {
                extension = defaultExtension;
            }
            string directory = Path.GetDirectoryName(filePath);
            if(fileName.Contains("{page}"))
            {
                fileName = fileName.Replace("{page}", $"{pageNumber}");
            }
            else if(pageCount > 1)
            {
                fileName = $"{fileName}{".Page"}{pageNumber}";
            }
            return Path.Combine(directory, fileName + extension);
        }

        /// <summary>
        /// MemoryStream wraps the given array without copying, so later writes to data show through
        /// the stream, and the caller owns and disposes the stream.
        /// </summary>
        internal static Stream ToStream(byte[] data)
        {
            Stream stream = new MemoryStream(data);
            stream.Position = 0;
            return stream;
        }
    }
    internal class HeaderFooterMarginCalculator
    {
        /// <summary>
        /// Millimetres per CSS pixel at 96 DPI, which is 25.4 / 96.
        /// </summary>
        private const double PixelsToMillimeters = 0.2645833333333333;
        private const int paperHeightFillSizeDefaultReturn = 9999;
        /// <summary>
        /// Runs only when the header or footer can expand. Each expandable fragment is wrapped,
        /// measured at paper width, and its margin is raised to the measured height, but never
        /// lowered. The options object passed in is changed in place.
        /// </summary>
        public static void AdjustMarginsForHeaderAndFooter(IChromeClient client, Uri BaseUri, string context, ref ChromePdfRenderOptions renderOptions)
        {
            bool headerCanExpand = CanExpand(renderOptions.HtmlHeader);
            bool footerCanExpand = CanExpand(renderOptions.HtmlFooter);

            //No need to update margins if we are using a fixed height/ no dynamic size fragment
            if (headerCanExpand || footerCanExpand)
            {
                // This value becomes the measuring viewport width: PaperWidth for custom paper,
                // otherwise the first item of the paper size converted to millimetres.
                var paperHeightMillimeters = renderOptions.PaperWidth;
                if (renderOptions.PaperSize != PdfPaperSize.Custom)
                {
                    paperHeightMillimeters = PdfPaperSizeConverter.ToMillimeters(renderOptions.PaperSize).Item1.Value;
                }

                renderOptions.UseMarginsOnHeaderAndFooter = UseMargins.None;

                if (headerCanExpand)
                {
                    var htmlFragment = renderOptions.GetHeaderHtml();
                    renderOptions.MarginTop = MeasureFragmentHeight(client, BaseUri, context, htmlFragment, paperHeightMillimeters, renderOptions.MarginTop);
                    renderOptions.HtmlHeader.MaxHeight = 25; //Force a max height to look for
                }

                if (footerCanExpand)
                {
                    var htmlFragment = renderOptions.GetFooterHtml();
                    renderOptions.MarginBottom = MeasureFragmentHeight(client, BaseUri, context, htmlFragment, paperHeightMillimeters, renderOptions.MarginBottom);
                    renderOptions.HtmlFooter.MaxHeight = 25; //Force a max height to look for
                }
            }
        }
        /// <summary>
        /// True only for a non-empty fragment whose MaxHeight is exactly 25, and the header/footer
        /// object must be non-null.
        /// </summary>
        private static bool CanExpand(HtmlHeaderFooter headerFooter)
        {
            return !String.IsNullOrEmpty(headerFooter.HtmlFragment) && headerFooter.MaxHeight == 25;
        }
        /// <summary>
        /// Measures the fragment in a viewport as wide as the paper at 96 DPI, with zero margins
        /// and screen media, then converts the height to millimetres. For example, 150 px gives
        /// 39.69 mm, which replaces a 25 mm margin, while 50 px gives 13.23 mm, so the 25 mm margin
        /// stays.
        /// </summary>
        private static double MeasureFragmentHeight(IChromeClient client, Uri BaseUri, string context, string htmlFragment, double paperHeightMillimeters, double marginHeight)
        {
            int pixels = (int)new Length(paperHeightMillimeters, MeasurementUnit.Millimeter, 96).ToPixel(null);
            var renderOptions = new ChromePdfRenderOptions
            {
                ViewPortHeight = 0,
                ViewPortWidth = pixels,
                PrintHtmlBackgrounds = false,
                CssMediaType = PdfCssMediaType.Screen,
                CreatePdfFormsFromHtml = false,
                MarginTop = 0,
                MarginBottom = 0,
                MarginLeft = 0,
                MarginRight = 0,
            };

            var pageSize = client.MeasureHTML(htmlFragment, BaseUri, context, renderOptions);

            return Math.Max(pageSize.Height * PixelsToMillimeters, marginHeight);
        }
    }
    internal class ImageDataHelper
    {
        /// <summary>
        /// A null sequence gives an empty list and null images are skipped. Each remaining image is
        /// paired with its bytes and its MIME subtype.
        /// </summary>
        internal static List<(byte[], string)> ToImageData(IEnumerable<AnyBitmap> images)
        {
            if (images is null)
            {
                return new List<(byte[], string)>();
            }
            return images.Where(i => i != null).Select(i => (i.GetBytes(), GetSubtype(i.MimeType))).ToList();
        }

        /// <summary>
        /// Takes the text after the last slash, so "image/png" gives "png". Null, a string without
        /// a slash, or one ending in a slash such as "image/" gives null.
        /// </summary>
        internal static string GetSubtype(string mimeType)
        {
            if (mimeType is null) return null;
            var separatorIndex = mimeType.LastIndexOf('/');
            if (separatorIndex < 0 || separatorIndex >= mimeType.Length - 1) return null;
            return mimeType.Substring(separatorIndex + 1);
        }
    }
    internal static class PdfToHtmlConverter
    {
        /// <summary>
        /// XDocument.Parse throws on malformed markup. The comment list is copied with ToList
        /// before any removal, because removing nodes while the live descendant sequence is being
        /// enumerated would break it, and the output is written without indentation.
        /// </summary>
        internal static string RemoveComments(string svg)
        {
            XDocument document = XDocument.Parse(svg);
            foreach (var comment in document.DescendantNodes().OfType<XComment>().ToList())
            {
                comment.Remove();
            }
            return document.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Removes width, height and style only from the root element, so the SVG scales to its
        /// container while nested elements keep their sizes.
        /// </summary>
        internal static string RemoveSizeAttributes(string svg)
        {
            var document = XDocument.Parse(svg);
            var svgElement = document.Root;
            if (svgElement != null)
            {
                var widthAttribute = svgElement.Attribute("width");
                if (widthAttribute != null)
                {
                    widthAttribute.Remove();
                }

                var heightAttribute = svgElement.Attribute("height");
                if (heightAttribute != null)
                {
                    heightAttribute.Remove();
                }

                var styleAttribute = svgElement.Attribute("style");
                if (styleAttribute != null)
                {
                    styleAttribute.Remove();
                }
            }
            var xml = document.ToString(SaveOptions.DisableFormatting);
            return xml;
        }

        /// <summary>
        /// Only a plain integer is accepted, so "800" gives 800, while "800px", "612.5" or a
        /// missing attribute gives 0.
        /// </summary>
        internal static int GetWidth(string svg)
        {
            var document = XDocument.Parse(svg);
            var svgElement = document.Root;
            if (svgElement != null)
            {
                var widthAttribute = svgElement.Attribute("width")?.Value;
                if (widthAttribute is not null
                    && int.TryParse(widthAttribute, out int width))
                {
                    return width;
                }
            }
            return 0;
        }

        /// <summary>
        /// The body is built first because it reports the widest page that the head's stylesheet
        /// needs. Both are placed under a root element rather than an html element.
        /// </summary>
        internal static string ConvertToHtml(Stream pdfStream, string title, IEnumerable<int> pageIndices, HtmlFormatOptions formatOptions, bool responsive)
        {
            var htmlDocument = new HtmlAgilityPack.HtmlDocument();
            var rootNode = HtmlNode.CreateNode("<root></root>");
            int maxWidth;
            var bodyNode = CreateBody(pdfStream, title, pageIndices, responsive, out maxWidth);
            var headNode = CreateHead(title, formatOptions, responsive, maxWidth);
            rootNode.AppendChild(headNode);
            rootNode.AppendChild(bodyNode);
            htmlDocument.DocumentNode.AppendChild(rootNode);
            return htmlDocument.DocumentNode.OuterHtml;
        }

        internal static HtmlNode CreateHead(string title, HtmlFormatOptions formatOptions, bool responsive, int maxWidth)
        {
            var headNode = HtmlNode.CreateNode("<head></head>");
            // The title goes into the markup without HTML encoding.
            headNode.AppendChild(HtmlNode.CreateNode("<title>" + title + "</title>"));
            headNode.AppendChild(CreateStyle(formatOptions, responsive, maxWidth));
            return headNode;
        }

        /// <summary>
        /// Opens the stream with the PdfToSvg library and adds a heading with empty frompage/topage
        /// spans. It then adds one div per index, in the given order. Indices must be valid page
        /// positions. A repeated index gives repeated divs with the same id.
        /// </summary>
        internal static HtmlNode CreateBody(Stream pdfStream, string title, IEnumerable<int> pageIndices, bool responsive, out int maxWidth)
        {
            using var document = PdfToSvg.PdfDocument.Open(pdfStream);
            
            maxWidth = 0;
            var bodyNode = HtmlNode.CreateNode("<body></body>");
            bodyNode.AppendChild(HtmlNode.CreateNode(
                $"<h1>{title}<span id='frompage'></span> to <span id='topage'></span> </h1>"
                ));

            foreach (int i in pageIndices)
            {
                var pageNode = HtmlNode.CreateNode($"<div id='page_{i}'></div>");
                string pageSvgString = RemoveComments(document.Pages[i].ToSvgString());
                // The width is read before responsive mode removes the size attributes, so
                // maxWidth always comes from the original page widths.
                maxWidth = Math.Max(GetWidth(pageSvgString), maxWidth);
                if (responsive)
                {
                    pageSvgString = RemoveSizeAttributes(pageSvgString);
                }
                pageNode.InnerHtml = pageSvgString;
                bodyNode.AppendChild(pageNode);
            }
            return bodyNode;
        }

        /// <summary>
        /// A fixed body width equal to maxWidth is used only in non-responsive mode, for example
        /// "width: 612px;". Heading alignment comes from ToCssValue, which throws for unsupported
        /// values.
        /// </summary>
        internal static HtmlNode CreateStyle(HtmlFormatOptions formatOptions, bool responsive, int maxWidth)
        {
            var styleNode = HtmlNode.CreateNode("<style> body{"
                + $"background-color: {formatOptions.BackgroundColor.ToHtmlCssColorCode()};"
                + $"position: absolute;margin: {formatOptions.PdfPageMargin}px"
                + (!responsive ? $"; width: {maxWidth}px;" : "")
                + @"}
                .pages { display: flex; flex-flow: column;  align-items: center;}
                h1, h2, h3, h4, h5, h6 {  text-align: " + formatOptions.H1TextAlignment.ToCssValue()
                + $"; color:{formatOptions.H1Color.ToHtmlCssColorCode()};"
                + $"font-size: {formatOptions.H1FontSize}px;"
                + @"}
                </style>"
                );
            return styleNode;
        }
    }
    internal static class PageIndexValidator
    {
        /// <summary>
        /// Null selects every page from 0 to totalPageCount - 1. An empty selection throws
        /// ArgumentException, and any index below 0 or at or above the count throws
        /// ArgumentOutOfRangeException. With a count of 5, {0, 4} passes and {5} throws. Duplicates
        /// pass, and the same sequence is returned without copying, so it is enumerated again by
        /// callers.
        /// </summary>
        internal static IEnumerable<int> ValidatePageIndices(IEnumerable<int> selectedPageIndices, int totalPageCount)
        {
            if (selectedPageIndices is null)
                return Enumerable.Range(0, totalPageCount);

            if (!selectedPageIndices.Any())
            {
                throw new ArgumentException("At least one page index must be selected.", "selectedPageIndices");
            }

            if (selectedPageIndices.Any(index => index < 0 || index >= totalPageCount))
            {
                throw new ArgumentOutOfRangeException("selectedPageIndices", "Page indices must be within the document's page range.");
            }

            return selectedPageIndices;
        }
    }
    /// <summary>
    /// Lets AutoMapper copy properties both ways between Chrome and DOCX render options, matching
    /// members by AutoMapper's naming conventions.
    /// </summary>
    internal class RenderOptionsMappingProfile : Profile
    {
        public RenderOptionsMappingProfile()
        {
            CreateMap<ChromePdfRenderOptions, DocxPdfRenderOptions>();
            CreateMap<DocxPdfRenderOptions, ChromePdfRenderOptions>();
        }
    }
    internal static class TextAlignmentExtensions
    {
        /// <summary>
        /// Only Left, Center and Right are mapped; any other value throws NotSupportedException.
        /// </summary>
        internal static string ToCssValue(this TextAlignment alignment) =>
        alignment switch
        {
            TextAlignment.Left => "left",
            TextAlignment.Center => "center",
            TextAlignment.Right => "right",
            _ => throw new NotSupportedException("Unsupported text alignment.")
        };
    }
    internal class TableOfContentsScript: TableOfContentsScriptBase
    {
        /// <summary>
        /// Indexes {1, 3} give "var Pages = [1,3];", and null gives nothing.
        /// </summary>
        private string Partial => TableOfContentPageInformation is not null ? "var Pages = [" + string.Join(",", TableOfContentPageInformation) + "];" : string.Empty;
        private readonly IEnumerable<int> TableOfContentPageInformation = null;
        private readonly string OutputFile = null;
        /// <summary>
        /// A None type throws. Null indexes are allowed and select the basic script instead of the
        /// pages script.
        /// </summary>
        public TableOfContentsScript(TableOfContentsTypes tableOfContentsType, string outputFile, IEnumerable<int> addToIndexes = null)
        {
            if(tableOfContentsType == TableOfContentsTypes.None) throw new ArgumentNullException(nameof(tableOfContentsType));
            TableOfContentPageInformation = addToIndexes;
            OutputFile = outputFile;
        }
        /// <summary>
        /// Reads the whole pages script resource from the stream that Util returns, disposing both
        /// the stream and the reader.
        /// </summary>
        private static Lazy<string> PagesScript => new Lazy<string>(() =>
        {
            using (Stream stream = Util.GetTableOfContentsPagesJS())
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        });
        private static Lazy<string> BasicScript => new Lazy<string>(() =>
        {
            using (Stream stream = Util.GetTableOfContentsBasicJS())
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        });
        private Lazy<string> GeneratedScript => new Lazy<string>(BuildScript);
        /// <summary>
        /// Emits the pages or basic script, then a script block holding the generated script
        /// followed by the Pages array declaration.
        /// </summary>
        public string Script
        {
            get
            {
                return $@"{(TableOfContentPageInformation != null ? PagesScript.Value : BasicScript.Value)}
<script type='text/javascript'>{GeneratedScript.Value}
{Partial}
</script>";
            }
        }
    }

    internal static class KeyValueTextMerger
    {
        /// <summary>
        /// Group 1 takes the text before an opening brace, back to the previous brace or the start
        /// of the line, so several entries on one line stay apart. Group 2 takes the text inside
        /// braces up to a closing brace, which the lookahead requires but leaves out of the match.
        /// For "Title {Report}" the key is "Title" and the value is "Report".
        /// </summary>
        private const string KeyValuePattern = "([^{}\n]*){([^{}]+(?=}))";
        /// <summary>
        /// Entries from TextA are read first and entries from TextB then overwrite values with the
        /// same trimmed key. OrderedDictionary keeps a key at its first position when it is
        /// overwritten. Neither text may be null, because Regex.Matches throws on null input.
        /// </summary>
        public static string Merge(string TextA, string TextB)
        {
            var itemCollection = new OrderedDictionary();
            //Get Keys from TextA
            var matchesA = Regex.Matches(TextA, KeyValuePattern);
            foreach (var item in matchesA)
            {
                System.Text.RegularExpressions.Match match = (System.Text.RegularExpressions.Match)item;
                Group key = match.Groups[1];
                Group value = match.Groups[2];
                // Keys and values are trimmed, and a key repeated within one text keeps its last
                // value.
                itemCollection[key.Value.Trim()] = value.Value.Trim();
            }

            //Get Keys from TextB and Override if key matches
            var matchesB = Regex.Matches(TextB, KeyValuePattern);
            foreach (var item in matchesB)
            {
                System.Text.RegularExpressions.Match match = (System.Text.RegularExpressions.Match)item;
                Group key = match.Groups[1];
                Group value = match.Groups[2];
                itemCollection[key.Value.Trim()] = value.Value.Trim();
            }
            //Convert from an OrderedDictionary to a query string type for Input({key}) {Value}
            string inputString = string.Empty;
            foreach (var key in itemCollection.Keys)
            {
                // Entries are joined with no separator. "Title {Report} Author {X}" merged with
                // "Title {Summary}" gives "Title{Summary}Author{X}".
                inputString += $"{(string)key}" + "{" + $"{itemCollection[key]}" + "}";
            }

            return inputString.TrimEnd();
        }
    }
}
