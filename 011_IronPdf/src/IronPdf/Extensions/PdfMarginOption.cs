/*
 * Enlarges the top and bottom margins so that HTML headers and footers fit. Each defined fragment
 * is measured by rendering it in a browser client at the page's width, and the measured height is
 * converted to millimetres. The larger of that and the current margin is written back into the
 * options, along with a changed MaxHeight.
 */
using System;
using IronPdf.Engines.Chrome;
using IronPdf.Rendering;

namespace IronPdf.Extensions
{
    internal class PdfMarginOption
    {
        //Adding a constant to compensate for slight calculation mistakes and cases where border is on the edge
        private const double MarginCalculationConstant = 0.2645833333333333; //this constant is uses to convert
        // from single pixel render to one mm times 96
        private const int ViewPortHeightCap = 9999;

        public static void DetectHeaderAndFooterMargins(IChromeClient chromePrinterForMeasure, Uri executingUri, string tempDirectoryPath, ref ChromePdfRenderOptions options)
        {
            bool useHeader = IsHeaderFooterDefined(options.HtmlHeader);

            bool useFooter = IsHeaderFooterDefined(options.HtmlFooter);

            if (useHeader || useFooter)
            {
                double pageWidth = options.CustomPdfPageWidth;
                // For named paper sizes, the width is the first item of the converter's millimetre
                // pair.
                if (options.PaperSize != PdfPaperSize.Custom)
                {
                    pageWidth = PdfPaperSizeConverter
                                .ToMillimeters(options.PaperSize)
                                .Item1.Value;
                }
                options.UseMarginsOnHeaderAndFooter = UseMargins.None;
                if (useHeader)
                {
                    options.MarginTop = DetectMargins(chromePrinterForMeasure, executingUri, tempDirectoryPath, options.HtmlHeader.HtmlFragment, pageWidth, options.MarginTop);
                    // Setting MaxHeight away from 22 makes IsHeaderFooterDefined return false
                    // afterwards. Calling this again on the same options therefore does not
                    // measure and enlarge the margin a second time.
                    options.HtmlHeader.MaxHeight = 21;
                }
                if (useFooter)
                {
                    options.MarginBottom = DetectMargins(chromePrinterForMeasure, executingUri, tempDirectoryPath, options.HtmlFooter.HtmlFragment, pageWidth, options.MarginBottom);
                    options.HtmlFooter.MaxHeight = 21;
                }
            }
        }

        private static bool IsHeaderFooterDefined(HtmlHeaderFooter header)
        {
            // A header or footer counts as defined only when it has HTML and its MaxHeight is
            // exactly 22; any other MaxHeight skips measurement.
            return !String.IsNullOrEmpty(header.HtmlFragment) && header.MaxHeight == 22;
        }

        private static double DetectMargins(IChromeClient chromePrinterForMeasure, Uri executingUri, string tempDirectoryPath, string headerFooterHtml, double pageWidth, double margin)
        {
            // The page width in millimetres becomes a 96 DPI pixel width for the measuring
            // viewport. A 210 mm page gives about 793.7 pixels, truncated to 793.
            var scale = new Editing.Length(pageWidth, Editing.MeasurementUnit.Millimeters, 96).ToPixel();
            var options = new ChromePdfRenderOptions()
            {
                ViewPortHeight = 1,
                ViewPortWidth = (int)scale,
                PrintHtmlBackgrounds = false,
                CssMediaType = PdfCssMediaType.Screen,
                CreatePdfFormsFromHtml = false,
                MarginBottom = 59,
                MarginLeft = 59,
                MarginRight = 59,
                MarginTop = 59
            };
            var size = chromePrinterForMeasure.MeasureHTML(headerFooterHtml, executingUri, tempDirectoryPath, options);
            // The constant is 25.4/96, the millimetres per pixel at 96 DPI. A fragment measured
            // 100 pixels high needs about 26.46 mm, but a current margin of 30 would be kept
            // instead.
            return Math.Max(size.Height * MarginCalculationConstant, margin);
        }
    }
}
