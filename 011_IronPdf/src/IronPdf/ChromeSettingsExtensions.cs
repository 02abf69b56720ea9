/*
 * Converts ChromePdfRenderOptions, plus optional login credentials, into the two settings objects
 * the Chrome engine takes: CefBrowserSettings for page loading (JavaScript, network credentials,
 * cookies, request context, viewport) and CefRenderSettings for PDF output (paper, margins, header
 * and footer, scripts, waits). ToCefRenderSettings also chooses which JavaScript extensions to
 * inject, and when any are chosen it may raise the delay on the options' own WaitFor. Header and
 * footer maximum heights, given in millimetres, are turned into pixels by
 * MaxHeightFromHtmlHeaderFooter using FitToPaperPPI. CheckPaperIsLargerThanTotalMargins is a
 * separate guard that throws IronPdfInputException when a custom paper size is smaller than its
 * margins.
 */
using System;
using System.Linq;
using IronPdf.Engines.Chrome;
using IronPdf.Engines.Marshalers;
using IronPdf.Extensions;
using IronPdf.Rendering;
using IronPdf.Katex;
using IronPdf.TableOfContents;
using IronPdf.Javascript;
using IronPdf.Logging;
using System.Collections.Generic;
using IronSoftware.Exceptions;

// ReSharper disable once CheckNamespace
namespace IronPdf;

internal static class ChromeSettingsExtensions
{
    /// <summary>
    /// Builds the browser-level settings. When login is given it supplies the network username and
    /// password, and it supplies cookies only when the options carry none of their own.
    /// </summary>
    internal static CefBrowserSettings ToBrowserSettings(this ChromePdfRenderOptions options, ChromeHttpLoginCredentials? login = null)
    {
        // Isolated and Global force the request context. Any other value falls back to the current
        // ChromePdfRenderer.GlobalContextUsed.
        var globalContext = options.RequestContext switch
        {
            RequestContexts.Isolated => false,
            RequestContexts.Global => true,
            _ => ChromePdfRenderer.GlobalContextUsed
        };

        // Cookies set on the options take precedence whenever there is at least one. The login's
        // cookies are used only when the options have none, and with neither the marshaler
        // receives null.
        var cookies = options.CustomCookies.Count > 0 ? options.CustomCookies : login != null ? login.CustomCookies : null;

        var cefBrowserSettings = new CefBrowserSettings
        {
            EnableJavascript = options.EnableJavaScript,
            OnJavascriptMessage = options.JavascriptMessageListener,
            Password = login?.NetworkPassword,
            Username = login?.NetworkUsername,
            Cookies = DictStringMarshaler.DictionaryToString(cookies),
            UseGlobalRequestContext = globalContext,
            ViewHeight = options.ViewPortHeight,
            ViewWidth = options.ViewPortWidth
        };

        return cefBrowserSettings;
    }
    
    /// <summary>
    /// Checks only PdfPaperSize.Custom; null options and standard sizes pass without any check.
    /// Example: CustomPaperHeight 20 with MarginTop 15 and MarginBottom 10 gives 20 &lt; 25, so it
    /// throws. Sizes exactly equal to the margins pass because the comparison is strict.
    /// </summary>
    internal static void CheckPaperIsLargerThanTotalMargins(this ChromePdfRenderOptions? Options)
    {
        if (Options != null)
        {
            if (Options.PaperSize == PdfPaperSize.Custom)
            {
                if (Options.CustomPaperHeight < (double)(Options.MarginTop + Options.MarginBottom) ||
                    Options.CustomPaperWidth < (double)(Options.MarginLeft + Options.MarginRight))
                {
                    string text = $"ChromePdfRenderOptions: You have set a custom PdfPaperSize(Height:{Options.CustomPaperHeight}, Width:{Options.CustomPaperWidth} ) which is smaller than your Margins (Top: {Options.MarginTop}, Bottom:{Options.MarginBottom}, Left: {Options.MarginLeft}, Right: {Options.MarginRight}). You could try:\nRenderOptions.MarginTop = 0; RenderOptions.MarginBottom = 0; RenderOptions.MarginLeft = 0; RenderOptions.MarginRight = 0";
                    throw new IronPdfInputException(text);
                }
            }
        }
    }
    
    /// <summary>
    /// tableOfContentsPageNumbers is handed unchanged to the table of contents extension. When it
    /// is null, that extension uses its basic script with no page numbers.
    /// </summary>
    internal static CefRenderSettings ToCefRenderSettings(
        this ChromePdfRenderOptions options,
        IEnumerable<int>? tableOfContentsPageNumbers = null)
    {
        if (options == null)
            throw new ArgumentNullException(nameof(options), @"Invalid (null) argument 'options' when creating render settings");

        // Scale turns Zoom as a percentage into a factor, so Zoom 150 gives 1.5. PageSizeType is
        // the enum member's name as a string. PageWidth and PageHeight are copied from the custom
        // sizes even when a standard size is selected.
        var settings = new CefRenderSettings
        {
            AutoSizeBehavior = (int)options.FitToPaperMode,
            AutoSizeScreenToPaperPPI = options.FitToPaperPPI,
            EnableFormGeneration = options.CreatePdfFormsFromHtml,
            EnableBackgrounds = options.PrintHtmlBackgrounds,
            EnableEmulateScreenMediaType = options.CssMediaType == PdfCssMediaType.Screen,
            PageMarginBottom = options.MarginBottom,
            PageMarginTop = options.MarginTop,
            PageMarginLeft = options.MarginLeft,
            PageMarginRight = options.MarginRight,
            PageMarginType = 2, // always use 'explicit' value because of CefMargins class.
            PageWidth = options.CustomPaperWidth,
            PageHeight = options.CustomPaperHeight,
            PageSizeType = Enum.GetName(typeof(PdfPaperSize), options.PaperSize),
            EnableLandscapeOrientation = options.PaperOrientation == PdfPaperOrientation.Landscape,
            HeaderHtml = options?.HtmlHeader?.HtmlFragment,
            FooterHtml = options?.HtmlFooter?.HtmlFragment,
            RenderDelay = options.RenderDelay,
            RequestHeaders = DictStringMarshaler.DictionaryToString(options.HttpRequestHeaders),
            Timeout = options.Timeout,
            Title = options.Title,
            FirstPageNumber = options.FirstPageNumber,
            Scale = options.Zoom / 100.0,
            GrayScale = options.GrayScale,
            WaitFor = options.WaitFor,
        };

        // Extensions are added in a fixed order, KaTeX first and then the table of contents, and
        // the list is passed to the script factory in that order.
        var javaScriptExtensions = new List<IJavascriptExtension>();
        
        if (options.EnableMathematicalLaTex) javaScriptExtensions.Add(new KatexJavascriptExtension());
        if (options.TableOfContents != TableOfContentsTypes.None)
        {
            javaScriptExtensions.Add(new TableOfContentsJavascriptExtension(
                options.TableOfContents,
                options.CustomCssUrl, tableOfContentsPageNumbers));
        }

        // The injected scripts need time to run after load, so a page-load wait or a render delay
        // below 3000 ms is raised to a 3000 ms render delay; other wait types are left alone.
        if (javaScriptExtensions.Any())
        {
            // The new delay is applied through options.WaitFor, so it acts on the caller's options
            // object rather than only on these settings.
            if (options.WaitFor.Type == WaitForType.PageLoad || options.WaitFor.Type == WaitForType.RenderDelay)
                if (options.WaitFor.RenderDelayDuration < 3000)
                    options.WaitFor.RenderDelay(3000);
        }

        // The post-processing script is generated even when no extension was chosen, so
        // options.Javascript still reaches the renderer by itself.
        settings.PostProcessingJavascript = JavascriptExtensionFactory
            .GenerateJavascript(
                javaScriptExtensions,
                options.Javascript);
        
        // loading header and footer html from options.
        // and set header and footer height according to actual paper.
        if (options.HtmlHeader?.MaxHeight != null)
        {
            // A MaxHeight of zero or below is rejected rather than ignored. A null MaxHeight skips
            // this block and leaves MaxHeaderHeight at its default.
            if (options.HtmlHeader.MaxHeight.Value > 0)
            {
                settings.MaxHeaderHeight = MaxHeightFromHtmlHeaderFooter(options.HtmlHeader.MaxHeight.Value,
                    options.FitToPaperPPI);
            }
            else
            {
                throw new IronPdfInputException(
                    "Invalid MaxHeight value. Please set the value as a positive integer");
            }
        }

        // The footer height follows the same rules as the header height above.
        if (options.HtmlFooter?.MaxHeight != null)
        {
            if (options.HtmlFooter.MaxHeight.Value > 0)
            {
                settings.MaxFooterHeight = MaxHeightFromHtmlHeaderFooter(options.HtmlFooter.MaxHeight.Value,
                    options.FitToPaperPPI);
            }
            else
            {
                throw new IronPdfInputException(
                    "Invalid MaxHeight value. Please set the value as a positive integer");
            }
        }

        // Add Std Header and footer dividers when required and fill with blank divs if values not set
        if (options.HtmlHeader?.DrawDividerLine ?? false)
        {
            // The divider colour is stored as a CSS colour code taken from DrawDividerLineColor.
            settings.HeaderDividerLineColor = options.HtmlHeader.DrawDividerLineColor.ToHtmlCssColorCode();
            if (string.IsNullOrEmpty(settings.HeaderHtml))
            {
                settings.HeaderHtml = "<div></div>";
            }
        }

        if (options.HtmlFooter?.DrawDividerLine ?? false)
        {
            settings.FooterDividerLineColor = options.HtmlFooter.DrawDividerLineColor.ToHtmlCssColorCode();
            if (string.IsNullOrEmpty(settings.FooterHtml))
            {
                settings.FooterHtml = "<div></div>";
            }
        }

        return settings;
    }

    /// <summary>
    /// Converts millimetres to pixels at FitToPaperPPI; 0.0393700787 is 1/25.4. Example: 25 mm at
    /// 96 PPI is 25 × 0.03937 ≈ 0.984 in, and × 96 ≈ 94.49 px, which is returned as 94.
    /// </summary>
    internal static int MaxHeightFromHtmlHeaderFooter(int MaxHeightMM, int FitToPaperPPI)
    {
        //inch = mm / 25.4
        double MaxHeightInches = 0.0393700787 * Convert.ToDouble(MaxHeightMM);

        var MaxHeightPixels = MaxHeightInches * Convert.ToDouble(FitToPaperPPI);

        // Must not overflow Int32. The goal is to return 100% (without overflow exception), if such value is not by any
        // chance unrealistic. On the opposite side, because we're multiplying with the DPI value from RenderOptions, we
        // will greatly overflow beyond the 100%, which is not valid choice for this property.
        MaxHeightPixels = MaxHeightPixels > int.MaxValue ? int.MaxValue : MaxHeightPixels;

        // Convert.ToInt32 rounds to the nearest integer, with halves going to the even neighbour,
        // rather than truncating.
        return Convert.ToInt32(MaxHeightPixels);
    }
}
