/*
 * Grows the top and bottom margins to fit HTML headers and footers that ask to be measured. Each
 * qualifying region's full HTML is rendered through IChromeClient at the page width. The margin
 * becomes the larger of the scaled measured height and the current margin, and MaxHeight is then
 * set to a fixed value.
 */
using System;
using System.Collections.Generic;
using IronPdf;
using IronPdf.Editing;
using IronPdf.Engines.Chrome;
using IronPdf.Rendering;
namespace Iron.Pdf.Extensions
{
    internal class HeaderFooterMarginAdjuster
    {
        /// <summary>
        /// 25.4 millimetres per inch divided by 96 pixels per inch.
        /// </summary>
        private const double MillimetersPerPixel = 0.2645833333333333;

        private const int MaxAutoHeight = 9999;

        public static void FitMarginsToHtmlHeaderFooter(
                IChromeClient client,
                Uri baseUrl,
                string requestContext,
                ref ChromePdfRenderOptions options)
        {
            // Nothing changes unless the header, the footer or both need measuring.
            bool flag = NeedsAutoHeight(options.HtmlHeader);
            bool flag2 = NeedsAutoHeight(options.HtmlFooter);
            if (flag || flag2)
            {
                double num = options.bqopfj;
                // Standard paper sizes use the first tuple item from PdfPaperSizeConverter; only
                // Custom keeps options.bqopfj.
                if (options.PaperSize != PdfPaperSize.Custom)
                {
                    num = PdfPaperSizeConverter.ToMillimeters(options.PaperSize).Item1.Value;
                }

                // Set before measuring, and set once for both regions whenever either one is
                // measured.
                options.UseMarginsOnHeaderAndFooter = UseMargins.ContentPage;
                if (flag)
                {
                    string text = HeaderFooterHtmlExtensions.GetHeaderHtml(options);
                    // Measures the complete generated HTML, not just the fragment, and never
                    // lowers the existing MarginTop.
                    options.MarginTop = MeasureHtmlHeight(
                        client,
                        baseUrl,
                        requestContext,
                        text,
                        num,
                        options.MarginTop);
                    options.HtmlHeader.MaxHeight = easilm.ncmkjp(1328);
                }

                if (flag2)
                {
                    string text2 = HeaderFooterHtmlExtensions.GetFooterHtml(options);
                    options.MarginBottom = MeasureHtmlHeight(
                        client,
                        baseUrl,
                        requestContext,
                        text2,
                        num,
                        options.MarginBottom);
                    options.HtmlFooter.MaxHeight = easilm.ncmkjp(1328);
                }
            }
        }

        /// <summary>
        /// A region qualifies only when it has an HTML fragment and its MaxHeight, with null read
        /// as zero, equals one value from easilm.ncmkjp.
        /// </summary>
        private static bool NeedsAutoHeight(HtmlHeaderFooter headerFooter)
        {
            if (!string.IsNullOrEmpty(headerFooter.HtmlFragment))
            {
                return headerFooter.MaxHeight.GetValueOrDefault() == easilm.ncmkjp(11);
            }

            return easilm.ncmkjp(1) != 0;
        }

        private static double MeasureHtmlHeight(
                IChromeClient client,
                Uri baseUrl,
                string requestContext,
                string html,
                double pageWidthMillimeters,
                double minimumMargin)
        {
            // The page width becomes a whole number of pixels, truncated by the cast, which sets
            // the viewport width for measuring.
            int pixels = (int)new Length(pageWidthMillimeters, MeasurementUnit.Millimeters, easilm.ncmkjp(14)).ToPixel();
            // Measurement uses screen media, a viewport as wide as the page, and margins from
            // easilm.ncmkjs.
            ChromePdfRenderOptions renderSettings = new ChromePdfRenderOptions
            {
                ViewPortHeight = easilm.ncmkjp(0), ViewPortWidth = pixels, PrintHtmlBackgrounds = easilm.ncmkjp(1) != 0, CssMediaType = PdfCssMediaType.Screen, CreatePdfFormsFromHtml = easilm.ncmkjp(1) != 0, MarginBottom = easilm.ncmkjs(0), MarginLeft = easilm.ncmkjs(0), MarginRight = easilm.ncmkjs(0), MarginTop = easilm.ncmkjs(0)
            };
            SixLabors.ImageSharp.Size size = client.MeasureHTML(html, baseUrl, requestContext, renderSettings);
            // The measured pixel height is scaled by a factor from easilm.ncmkjs and floored at
            // minimumMargin, so the margin can only grow.
            return Math.Max(size.Height * easilm.ncmkjs(31), minimumMargin);
        }
    }
}
