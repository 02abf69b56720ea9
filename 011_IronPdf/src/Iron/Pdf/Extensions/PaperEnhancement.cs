using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

using IronPdf;
using IronPdf.Editing;
using IronPdf.Engines.Chrome;
using IronPdf.Rendering;
using ImageSharp = SixLabors.ImageSharp;


/// <summary>
/// A collection of functions to deliver Page-size-enhancements, explicitly in HTML to PDF Context.
/// </summary>
internal class PaperEnhancement
{
    /// <summary>
    /// Converts CSS pixels at 96 per inch to millimetres: 25.4 / 96, so a 100px tall header
    /// measures about 26.46mm.
    /// </summary>
    private const double MmConversion = 0.2645833333333333;
    private const int minimumHeightOnShortDocument = 9999;

    /// <summary>
    /// Measures the header and footer content using the specified Chrome client, source type, source, and content.
    /// </summary>
    /// <param name="chromeClient">The Chrome client used for rendering HTML.</param>
    /// <param name="sourceType">The type of the HTML source.</param>
    /// <param name="source">The source path of the HTML content.</param>
    /// <param name="renderOption">The render options whose margins are adjusted to the measured header and footer.</param>
    public static void MeasureHeaderFooter(
        IChromeClient chromeClient,
        Uri sourceType,
        string source,
        ref ChromePdfRenderOptions renderOption)
    {
        // When the CSS page rule policy is Ignore, the margins are left exactly as the caller set
        // them and nothing is measured.
        if (renderOption.CssPageRulePolicy == CssPageRulePolicies.Ignore)
        {
            return;
        }
        var hasHeader = HasHeader(renderOption.HtmlHeader);
        var hasFooter = HasHeader(renderOption.HtmlFooter);

        // Only a header or footer that passes HasHeader is measured, so a fragment whose MaxHeight
        // already differs from 150 keeps its current margin.
        if (hasHeader || hasFooter)
        {
            var isPageOrientationPortrait = renderOption.PaperOrientation == PdfPaperOrientation.Portrait;
            var paperWidth = isPageOrientationPortrait
                ? renderOption.drvbox
                : renderOption.drvboy;

            // For named sizes the converter's millimetres override drvbox and drvboy, which are
            // only used for Custom paper.
            if (renderOption.PaperSize != PdfPaperSize.Custom)
            {
                var paperSize = PdfPaperSizeConverter.ToMillimeters(renderOption.PaperSize);
                paperWidth = isPageOrientationPortrait
                    ? paperSize.Item1.Value
                    : paperSize.Item2.Value;
            }
            // Margins are applied to headers and footers on all pages, so the width below is the
            // paper width minus the left and right margins.
            renderOption.UseMarginsOnHeaderAndFooter = UseMargins.AllPages;
            var contentWidth = paperWidth - renderOption.MarginLeft - renderOption.MarginRight;
            // If the side margins take up the whole paper width or more, the full paper width is
            // used so the viewport width stays positive.
            if (contentWidth <= 0)
            {
                contentWidth = paperWidth;
            }

            if (hasHeader)
            {
                var htmlString = renderOption.GetHeader();
                // The measured height replaces the top margin only when it is larger, so the
                // margin can grow here but never shrink.
                renderOption.MarginTop = MeasureHtmlContentHeight(chromeClient, sourceType, source, htmlString, contentWidth, renderOption.MarginTop);
                // MaxHeight is set back to 150 after measuring, which is the value HasHeader
                // checks for.
                renderOption.HtmlHeader.MaxHeight = 150;
            }
            if (hasFooter)
            {
                var htmlString = renderOption.GetFooter();
                renderOption.MarginBottom = MeasureHtmlContentHeight(chromeClient, sourceType, source, htmlString, contentWidth, renderOption.MarginBottom);
                renderOption.HtmlFooter.MaxHeight = 150;
            }
        }
    }

    internal static bool IsFitToPaperModes(FitToPaperModes faceFitScreenOption) =>
        faceFitScreenOption == FitToPaperModes.Always ||
        faceFitScreenOption == FitToPaperModes.EnlargeOnly;

    /// <summary>
    /// Treats a header or footer as measurable only if it has HTML and its MaxHeight equals 150, so
    /// the same check is used for footers too.
    /// </summary>
    private static bool HasHeader(HtmlHeaderFooter header)
    {
        if (string.IsNullOrEmpty(header.HtmlFragment))
        {
            return false;
        }

        if (header.MaxHeight != 150)
        {
            return false;
        }
        return true;
    }

    private static double MeasureHtmlContentHeight(IChromeClient chromeClient, Uri sourceType, string source, string htmlString, double paperWidthMM, double minimumHeightMM)
    {
        // The content width is truncated to whole pixels before it is used as the viewport width.
        var contentWidthPx = (int)new Length(paperWidthMM, MeasurementUnit.Millimeter).ToPixel();
        var chromeOption = new ChromePdfRenderOptions
        {
            ViewPortHeight = 1, // start with one pixel and gradually grow to measure the height needed
            ViewPortWidth = contentWidthPx,
            PrintHtmlBackgrounds = false,
            CssMediaType = PdfCssMediaType.Print,
            CreatePdfFormsFromHtml = false,
            MarginBottom = 0,
            MarginLeft = 0,
            MarginRight = 0,
            MarginTop = 0,
        };
        var sizeOfContent = chromeClient.MeasureHTML(htmlString, sourceType, source, chromeOption);
        // Returns the larger of the measured height in millimetres and the existing margin.
        return Math.Max(sizeOfContent.Height * MmConversion, minimumHeightMM);
    }
}
