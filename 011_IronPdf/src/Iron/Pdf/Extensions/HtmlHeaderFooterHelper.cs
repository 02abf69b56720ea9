/*
 * Enlarges the top and bottom margins to fit HTML headers and footers before rendering. Each
 * header or footer that has markup and no MaxHeight is rendered by Chrome at the paper's width to
 * measure its height. The larger of that height in millimetres and the current margin becomes the
 * new margin. MaxHeight is then set, which caps the section and stops a later call from measuring
 * it again.
 */
using IronPdf;
using IronPdf.Editing;
using IronPdf.Engines.Chrome;
using IronPdf.Rendering;
using SixLabors.ImageSharp;
using System;

namespace Iron.Pdf.Extensions;

internal class HtmlHeaderFooterHelper
{
    /// <summary>
    /// Converts measured pixels to millimetres: 100 px gives about 26.46 mm.
    /// </summary>
    private const double MillimetersPerPixel = 0.2645833333333333;
    private const int MarginPixelIncrement = 9999;

    public static void SetMarginTopAndBottomIfHeaderFooterHasContent(IChromeClient chromeClient,
        Uri baseUri, string html, ref ChromePdfRenderOptions renderOptions)
    {
        var hasHtmlHeader = HasHtmlContent(renderOptions.HtmlHeader);
        var hasHtmlFooter = HasHtmlContent(renderOptions.HtmlFooter);

        if (hasHtmlHeader || hasHtmlFooter)
        {
            var paperWidth = renderOptions.PaperWidth;
            // A named paper size overrides PaperWidth, so the measuring width matches the actual
            // page.
            if (renderOptions.PaperSize != PdfPaperSize.Unknown)
            {
                (var width, var height) = PdfPaperSizeConverter.ToMillimeters(renderOptions.PaperSize);
                paperWidth = width.Value;
            }

            renderOptions.UseMarginsOnHeaderAndFooter = UseMargins.None;
            if (hasHtmlHeader)
            {
                var htmlHeaderPreTransform = renderOptions.GetHtmlHeaderPreTransform();
                renderOptions.MarginTop = GetMarginPxValueForMarginTopOrBottom(chromeClient, baseUri, html,
                    htmlHeaderPreTransform, paperWidth, renderOptions.MarginTop);
                renderOptions.HtmlHeader.MaxHeight = MarginPixelIncrement;
            }

            if (hasHtmlFooter)
            {
                var htmlFooterPreTransform = renderOptions.GetHtmlFooterPreTransform();
                renderOptions.MarginBottom = GetMarginPxValueForMarginTopOrBottom(chromeClient, baseUri, html,
                    htmlFooterPreTransform, paperWidth, renderOptions.MarginBottom);
                renderOptions.HtmlFooter.MaxHeight = MarginPixelIncrement;
            }
        }
    }

    /// <summary>
    /// A section that already has a MaxHeight is left as it is, and its margin is not changed.
    /// </summary>
    private static bool HasHtmlContent(HtmlHeaderFooter htmlHeaderFooter)
        => string.IsNullOrEmpty(htmlHeaderFooter.HtmlFragment) == false
            && htmlHeaderFooter.MaxHeight == null;

    private static double GetMarginPxValueForMarginTopOrBottom(IChromeClient chromeClient, Uri baseUri, string html,
        string headerHtml, double paperWidthMillimeters, double defaultValue)
    {
        var viewPortWidth = new Length(paperWidthMillimeters,
            MeasurementUnit.Millimeter).ToPixel();
        // Zero margins make the measurement cover only the fragment, laid out at the page's full
        // pixel width.
        var viewPort = new ChromePdfRenderOptions
        {
            ViewPortHeight = 0,
            ViewPortWidth = (int)viewPortWidth,
            PrintHtmlBackgrounds = true,
            CssMediaType = PdfCssMediaType.Screen,
            CreatePdfFormsFromHtml = true,
            MarginBottom = 0,
            MarginLeft = 0,
            MarginRight = 0,
            MarginTop = 0
        };
        var htmlSize = chromeClient.MeasureHTML(headerHtml, baseUri, html, viewPort);
        // Example: a 150 px header gives 39.69 mm. With MarginTop 25 the margin becomes 39.69, and
        // with MarginTop 50 it stays 50, so margins only grow.
        var newValue = Math.Max((htmlSize.Height * MillimetersPerPixel), defaultValue);
        return newValue;
    }
}
