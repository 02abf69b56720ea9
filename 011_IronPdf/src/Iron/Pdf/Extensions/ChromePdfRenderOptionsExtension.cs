using System;
using IronPdf;
using IronPdf.Engines.Chrome;
using IronPdf.Rendering;
using IronSoftware.Chrome;
using IronSoftware.Logger;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions;
internal static class ChromePdfRenderOptionsExtension
{
    internal static CefBrowserSettings ToCefBrowserSettings(this ChromePdfRenderOptions renderOptions, ChromeHttpLoginCredentials loginCredentials = null)
    {
        // With no explicit request context, the global context is used unless single-threading
        // compatibility is enabled.
        bool globalRequestContext = renderOptions.RequestContext switch
        {
            RequestContexts.Global => true,
            RequestContexts.Isolated => false,
            _ => !IronPdf.Coalesced.CoalescedConfigurationSettings.IsSingleThreadingCompatibilityEnabled
        };

        // Custom cookies on the render options replace the login credentials' cookies completely;
        // the two sets are not merged.
        var primaryCookies = renderOptions.CustomCookies.Count > 0 ? renderOptions.CustomCookies : (loginCredentials?.CustomCookies);
        var cookies = primaryCookies != null ? ChromeDictStringMarshaler.DictionaryToString(primaryCookies) : null;

        return new CefBrowserSettings
        {
            EnableJavascript = renderOptions.EnableJavaScript,
            OnJavascriptMessage = renderOptions.JavascriptMessageListener,
            Password = loginCredentials?.NetworkPassword,
            Username = loginCredentials?.NetworkUsername,
            Cookies = cookies,
            UseGlobalRequestContext = globalRequestContext,
            ViewHeight = renderOptions.ViewPortHeight,
            ViewWidth = renderOptions.ViewPortWidth
        };
    }

    /// <summary>
    /// Checks that PaperSize is custom and thus that the provided custom measurements are at least greater than or equal to the minimum
    /// of (Per Chrome 73: 127mm x 127mm; 5" x 5") regarding the minimum acceptable page dimensions.
    /// </summary>
    /// <param name="renderOptions"><see cref="ChromePdfRenderOptions"/> instance containing all of the print options for the API</param>
    /// <exception cref="IronSoftware.Exceptions.IronPdfInputException">Thrown when <see cref="ChromePdfRenderOptions.PaperSize"/>
    /// is set to custom and custom PaperSize dimensions fail to meet minimum render requirements per github issue 15335.</exception>
    internal static void EnforcePaperSizeCustomMinimumBehaviour(this ChromePdfRenderOptions renderOptions)
    {
        // Only Custom paper sizes are checked, and a null options object is accepted without
        // error.
        if (renderOptions != null && renderOptions.PaperSize == PdfPaperSize.Custom)
        {
            // drvbox is compared with the left and right margins and drvboy with the top and
            // bottom margins, so the page must be at least as large as its margins on each axis.
            if (renderOptions.drvbox < renderOptions.MarginLeft + renderOptions.MarginRight ||
                renderOptions.drvboy < renderOptions.MarginTop + renderOptions.MarginBottom)
            {
                var errorMsg = $"Custom Page dimensions [{renderOptions.drvbox} x {renderOptions.drvboy}] or desired MarginTop [{renderOptions.MarginTop}], MarginBottom [{renderOptions.MarginBottom}], MarginLeft [{renderOptions.MarginLeft}], and MarginRight [{renderOptions.MarginRight}] are invalid. Dimension requests MUST be greater than or equal to minimum requirements for Chrome render engine." +
                  $"\nMinimum possible height and width that requests must adhere to per Chrome requirements are an absolute minimum of 127.0mm x 127.0mm (5in x 5in). Custom Size as a paper size is only supported by the newer Chrome Rendering Engine version 95.0.4638.0 and above." +
                  $"\nFor more information see https://support.example/issues/15335 (this includes buffer math 120mm + 5mm (top+bottom), 120mm + 5mm (left/right))";
                throw new IronPdfInputException(errorMsg);
            }
        }
    }

    /// <summary>
    /// Converts millimetres to pixels at the given PPI: 297mm at 96 PPI is about 11.69in, which
    /// gives 1123px. Values above int.MaxValue are capped before conversion.
    /// </summary>
    internal static int ToPixels(int MaxHeightMM, int FitToPaperPPI)
    {
        double inches = 0.0393700787401575 * Convert.ToDouble(MaxHeightMM);
        double pixels = inches * Convert.ToDouble(FitToPaperPPI);
        pixels = pixels > Int32.MaxValue ? Int32.MaxValue : pixels;
        return Convert.ToInt32(pixels);
    }
}
