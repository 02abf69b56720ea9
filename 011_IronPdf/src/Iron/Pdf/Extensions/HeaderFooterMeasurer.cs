/*
 * Grows the top and bottom page margins so that headers and footers flagged for automatic height
 * fit. For each flagged one, it renders the HTML through the Chrome client at the paper width and
 * converts the measured pixel height to millimetres. It keeps the larger of that and the current
 * margin, then replaces the MaxHeight sentinel.
 */
using System;
using System.Linq;
using IronPdf;
using IronPdf.Editing;
using IronPdf.Engines.Chrome;
using IronSoftware.Drawing;
using IronPdf.Rendering;
namespace Iron.Pdf.Extensions
{
        internal class HeaderFooterMeasurer
    {
        private const double PixelToMillimeter = 0.2645833333333333;
        private const int AutoHeight = 9999;
        public static void FitHeaderFooterMargins(IChromeClient client, Uri baseUrl, string context, ref ChromePdfRenderOptions options)
        {
            bool measureHeader = NeedsMeasuring(options.HtmlHeader);
            bool measureFooter = NeedsMeasuring(options.HtmlFooter);
            if (measureHeader || measureFooter)
            {
                // Custom paper sizes use the width stored on the options; any other size takes its
                // width from the size converter.
                double paperWidth = options.semwsb;
                if (options.PaperSize != PdfPaperSize.Custom)
                    paperWidth = PdfPaperSizeConverter.ToMillimeters(options.PaperSize).Item1.Value;
                // This is set once, for both header and footer, whenever either of them is
                // measured.
                options.UseMarginsOnHeaderAndFooter = UseMargins.None;
                if (measureHeader)
                {
                    string headerHtml = HeaderFooterHtmlExtensions.GetHeaderHtml(options);
                    options.MarginTop = MeasureHeight(client, baseUrl, context, headerHtml, paperWidth, options.MarginTop);
                    options.HtmlHeader.MaxHeight = auxlmd.uuraee(1339);
                }

                if (measureFooter)
                {
                    string footerHtml = HeaderFooterHtmlExtensions.GetFooterHtml(options);
                    options.MarginBottom = MeasureHeight(client, baseUrl, context, footerHtml, paperWidth, options.MarginBottom);
                    options.HtmlFooter.MaxHeight = auxlmd.uuraee(1339);
                }
            }
        }

        /// <summary>
        /// A header or footer needs measuring only when it has HTML and its MaxHeight equals
        /// AutoHeight, the sentinel that asks for fitting to content.
        /// </summary>
        private static bool NeedsMeasuring(HtmlHeaderFooter headerFooter)
        {
            if (!string.IsNullOrEmpty(headerFooter.HtmlFragment)) return headerFooter.MaxHeight.GetValueOrDefault() == AutoHeight;
            return auxlmd.uuraee(1) != 0;
        }

        private static double MeasureHeight(IChromeClient client, Uri baseUrl, string context, string html, double paperWidth, double currentMargin)
        {
            int viewPortWidth = (int)new Length(paperWidth, IronPdf.Editing.MeasurementUnit.Millimeter, auxlmd.uuraee(12)).ToPixel();
            ChromePdfRenderOptions measureOptions = new ChromePdfRenderOptions {ViewPortHeight = auxlmd.uuraee(0), ViewPortWidth = viewPortWidth, PrintHtmlBackgrounds = auxlmd.uuraee(1) != 0, CssMediaType = IronPdf.Rendering.PdfCssMediaType.Screen, CreatePdfFormsFromHtml = auxlmd.uuraee(1) != 0, MarginBottom = 0, MarginLeft = 0, MarginRight = 0, MarginTop = 0};
            var size = client.MeasureHTML(html, baseUrl, context, measureOptions);
            // PixelToMillimeter is 25.4 mm per inch over 96 pixels per inch. A measured height of
            // 378 px gives about 100 mm, and with a current margin of 120 mm the margin stays at
            // 120.
            return Math.Max((double)size.Height * PixelToMillimeter, currentMargin);
        }
    }
}
