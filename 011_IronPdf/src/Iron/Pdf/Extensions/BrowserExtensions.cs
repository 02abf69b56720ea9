using System;
using IronPdf;
using IronPdf.Editing;
using IronPdf.Engines.Chrome;
using IronPdf.Rendering;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Sizes here are in millimetres. Chrome measures in CSS pixels, which this class turns into
    /// millimetres with <see cref="MillimetersPerPixel"/>.
    /// </summary>
    internal class BrowserExtensions
    {
        private const double MillimetersPerPixel = 0.2645833333333333;
        private const int MaxMeasuredHeight = 9999;

        /// <summary>
        /// This method measures the actual html height and modifies the Html Header and Footer document
        /// margins so that the html preview and rendered html are identical.
        /// </summary>
        /// <param name="chromeClient">The <see cref="IChromeClient"/> service we are using to render the html we are measuring.</param>
        /// <param name="baseUrl">the <see cref="ChromePdfRenderOptions"/> base URL set by the user.</param>
        /// <param name="browserWebDataFolder">We set aside a data folder for the background measuring service on application start up</param>
        /// <param name="renderOptions">The <see cref="ChromePdfRenderOptions"/> set by the user.</param>
        public static void FixHeaderFooterMargins(IChromeClient chromeClient, Uri baseUrl, string browserWebDataFolder, ref ChromePdfRenderOptions renderOptions)
        {
            // When the page rule policy is Ignore, the margins stay exactly as the caller set
            // them.
            if (renderOptions.CssPageRulePolicy == CssPageRulePolicy.Ignore)
            {
                return;
            }

            // A header or footer counts only when it has a fragment and no MaxHeight yet. The
            // MaxHeight set below therefore keeps a second call from measuring it again.
            var hasHeader = HtmlHeaderFooterExists(renderOptions.HtmlHeader);
            var hasFooter = HtmlHeaderFooterExists(renderOptions.HtmlFooter);

            if (hasHeader || hasFooter)
            {
                var useLandscape = renderOptions.PaperOrientation == PdfPaperOrientation.Landscape;
                // In landscape the page width is the paper height. A named paper size replaces
                // this with its own dimensions below.
                double paperWidth = useLandscape ? renderOptions.PaperHeight : renderOptions.PaperWidth;

                if (renderOptions.PaperSize != PdfPaperSize.Custom)
                {
                    var (x, y) = PdfPaperSizeConverter.ToMillimeters(renderOptions.PaperSize);
                    paperWidth = (useLandscape ? y : x).Value;
                }

                // Measured heights become the page margins, so header and footer must not add the
                // page margins on top of them.
                renderOptions.UseMarginsOnHeaderAndFooter = UseMargins.None;

                var headerWidth = paperWidth - renderOptions.MarginLeft - renderOptions.MarginRight;

                // When the side margins take up the whole page width or more, the measuring still
                // needs a positive width, so it falls back to the full paper width.
                if (headerWidth <= 0)
                {
                    headerWidth = paperWidth;
                }

                if (hasHeader)
                {
                    var headerHTML = HeaderFooterHtmlBuilder.BuildHeaderHTML(renderOptions);

                    // The top margin only grows to fit the header. It never drops below the margin
                    // the caller set.
                    renderOptions.MarginTop = MeasureHtmlHeight(chromeClient, baseUrl, browserWebDataFolder, headerHTML, headerWidth, renderOptions.MarginTop);
                    // This value is non-null, so the header is no longer counted by
                    // HtmlHeaderFooterExists.
                    renderOptions.HtmlHeader.MaxHeight = 1355;
                }

                if (hasFooter)
                {
                    var footerHTML = HeaderFooterHtmlBuilder.BuildFooterHTML(renderOptions);

                    // The footer is measured at the header's width and grows the bottom margin in
                    // the same way.
                    renderOptions.MarginBottom = MeasureHtmlHeight(chromeClient, baseUrl, browserWebDataFolder, footerHTML, headerWidth, renderOptions.MarginBottom);
                    renderOptions.HtmlFooter.MaxHeight = 1355;
                }
            }
        }

        internal static bool IsCurrentSizeFitToPaperMode(IronPdf.Engines.Chrome.FitToPaperModes fitToPaper)
        {
            return (fitToPaper == FitToPaperModes.FitSize || fitToPaper == FitToPaperModes.FitDocumentToPaper);
        }

        private static bool HtmlHeaderFooterExists(HtmlHeaderFooter htmlHeaderFooter)
        {
            return !string.IsNullOrEmpty(htmlHeaderFooter.HtmlFragment) && htmlHeaderFooter.MaxHeight == null;
        }

        /// <summary>
        /// Measures the height of html using the chromium browser's native methods.
        /// </summary>
        /// <returns> Returns the measured height, at least <paramref name="MinHeight"/>.</returns>
        private static double MeasureHtmlHeight(IChromeClient chromeClient, Uri baseUrl, string browserWebDataFolder, string html, double MaxWidthMM, double MinHeight)
        {

            // A viewport of height 1 with no margins makes the measured size equal the content
            // height at the target width.
            var renderOptions = new ChromePdfRenderOptions()
            {
                ViewPortHeight = 1,
                ViewPortWidth = Convert.ToInt32(new Length(MaxWidthMM, MeasurementUnit.Millimeter).ToPixel()),
                PrintHtmlBackgrounds = false,
                CssMediaType = PdfCssMediaType.Print,
                CreatePdfFormsFromHtml = false,
                MarginBottom = 0,
                MarginLeft = 0,
                MarginRight = 0,
                MarginTop = 0
            };
            var size = chromeClient.MeasureHTML(html, baseUrl, browserWebDataFolder, renderOptions);

            // The pixel height is turned into millimetres, for example 200 px gives about 52.9. The
            // result is then floored at MinHeight.
            var height = Math.Max(size.Height * MillimetersPerPixel, MinHeight);
            return height;

        }
    }
}
