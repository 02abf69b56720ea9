/*
 * Measures the HTML header and footer fragments with the Chrome client and enlarges the top and
 * bottom margins so each fragment fits. AdjustMarginsForHeaderAndFooter uses NeedsMeasuring to
 * pick which parts to measure, then chooses a page width in millimeters. It calls MeasureMargin
 * once per part, which renders that fragment alone at this width with zero margins. Results are
 * written back into the options passed by ref.
 */
using System;
using IronPdf;
using IronPdf.Editing;
using IronPdf.Engines.Chrome;
using IronPdf.Rendering;

namespace Iron.Pdf.Extensions;

internal class HeaderFooterMarginCalculator 
{
    /// <summary>
    /// 25.4 mm per inch over 96 pixels per inch gives about 0.2646 mm per pixel.
    /// </summary>
    private const double MillimetersPerPixel = 25.4 / 96.0;
    private const int MaxHeightMarker = 9999;

    /// <summary>
    /// Measures the HTML header and footer and widens the top and bottom margins so that they fit.
    /// </summary>
    /// <param name="renderer"></param>
    /// <param name="inputHtmlBaseUrl"></param>
    /// <param name="inputHtml"></param>
    /// <param name="options"></param>
    public static void AdjustMarginsForHeaderAndFooter(IChromeClient renderer, Uri inputHtmlBaseUrl, string inputHtml, ref ChromePdfRenderOptions options)
    {
        bool hasHeader = NeedsMeasuring(options.HtmlHeader);
        bool hasFooter = NeedsMeasuring(options.HtmlFooter);
        // When neither part needs measuring, the options are left completely untouched.
        if (hasHeader || hasFooter)
        {
            double widthMm = options.bdqygw;
            // The width stored on the options is kept only for one paper size value; any other
            // size takes its width (Item1) from the paper size converter.
            if ((int)options.PaperSize != mqergn.iuroxk(15))
            {
                widthMm = PdfPaperSizeConverter.ToMillimeters(options.PaperSize).Item1.Value;
            }
            options.UseMarginsOnHeaderAndFooter = (UseMargins)mqergn.iuroxk(25);

            if (hasHeader)
            {
                string headerHtml = mqerfp.hdgpft(options);
                options.MarginTop = MeasureMargin(renderer, inputHtmlBaseUrl, inputHtml, headerHtml, widthMm, options.MarginTop);
                // NeedsMeasuring reads MaxHeight, so overwriting it here decides whether a later
                // call measures this header again.
                options.HtmlHeader.MaxHeight = mqergn.iuroxk(1347);
            }

            if (hasFooter)
            {
                string footerHtml = mqerfp.hdgpfu(options);
                options.MarginBottom = MeasureMargin(renderer, inputHtmlBaseUrl, inputHtml, footerHtml, widthMm, options.MarginBottom);
                options.HtmlFooter.MaxHeight = mqergn.iuroxk(1347);
            }
        }
    }


    private static bool NeedsMeasuring(HtmlHeaderFooter headerFooter)
    {
        // A null MaxHeight counts as its default value before the comparison.
        return !string.IsNullOrEmpty(headerFooter.HtmlFragment) && headerFooter.MaxHeight.GetValueOrDefault() == mqergn.iuroxk(9);
    }


    private static double MeasureMargin(IChromeClient renderer, Uri inputHtmlBaseUrl, string inputHtml, string fragmentHtml, double widthMm, double currentMargin)
    {
        // The pixel width is truncated to a whole number by the cast.
        int widthPixels = (int)(new Length(widthMm, (MeasurementUnit)mqergn.iuroxk(0), mqergn.iuroxk(12)).ToPixel());
        var headerOptions = new ChromePdfRenderOptions
        {
            ViewPortHeight = mqergn.iuroxk(0),
            ViewPortWidth = widthPixels,
            PrintHtmlBackgrounds = mqergn.iuroxk(1) != 0,
            CssMediaType = (PdfCssMediaType)mqergn.iuroxk(0),
            CreatePdfFormsFromHtml = mqergn.iuroxk(1) != 0,
            MarginBottom = mqergn.iuroxn(0),
            MarginLeft = mqergn.iuroxn(0),
            MarginRight = mqergn.iuroxn(0),
            MarginTop = mqergn.iuroxn(0),
        };
        var headerSize = renderer.MeasureHTML(fragmentHtml, inputHtmlBaseUrl, inputHtml, headerOptions);
        // Math.Max lets the margin only grow, so a scaled height of 20 against a margin of 25
        // keeps 25.
        return Math.Max(headerSize.Height * mqergn.iuroxn(37), currentMargin);
    }
}
