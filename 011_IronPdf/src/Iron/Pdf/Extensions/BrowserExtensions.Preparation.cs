/*
 * Extension methods that prepare ChromePdfRenderOptions for rendering. One turns the options and
 * optional login credentials into CefBrowserSettings, one rejects custom paper sizes whose margins
 * do not fit, and one turns a height and a pixels-per-inch value into a capped pixel count. The
 * methods share no state and may be called in any order.
 */
using System;
using System.Runtime.InteropServices;
using IronPdf;
using IronPdf.Engines.Chrome;
using IronPdf.Rendering;
using IronSoftware.Chrome;                             
using IronSoftware.Exceptions;                        

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Browser preparation extensions
    /// </summary>
    internal static class BrowserPreparationExtensions
    {
        /// <summary>
        /// Gets the CefBrowserSettings using the provided ChromeHttpLoginCredentials
        /// </summary>
        /// <param name="renderOptions"></param>
        /// <param name="loginCredentials"></param>
        /// <returns></returns>
        internal static CefBrowserSettings ToCefBrowserSettings(this ChromePdfRenderOptions renderOptions, ChromeHttpLoginCredentials loginCredentials = null)
        {
            // Isolated and Global map directly, while Auto and any other value use the global
            // request context only when running on Linux, so the same options can behave
            // differently across platforms.
            bool useGlobalCache;
            switch (renderOptions.RequestContext)
            {
                case RequestContexts.Isolated:
                    useGlobalCache = false;
                    break;

                case RequestContexts.Global:
                    useGlobalCache = true;
                    break;

                case RequestContexts.Auto:
                default:
                    useGlobalCache = RuntimeInformation.IsOSPlatform(OSPlatform.Linux);
                    break;
            }

            // Cookies on the render options win outright when there is at least one. Otherwise the
            // credentials' cookies are used, or null when no credentials were passed. The two sets
            // are never merged.
            var requestHeaders = renderOptions.CustomCookies.Count > 0 ? renderOptions.CustomCookies : loginCredentials?.CustomCookies;

            var bs = new CefBrowserSettings
            {
                EnableJavascript = renderOptions.EnableJavaScript,
                OnJavascriptMessage = renderOptions.JavascriptMessageListener,
                Password = loginCredentials?.NetworkPassword,
                Username = loginCredentials?.NetworkUsername,
                Cookies = ChromeDictStringMarshaler.DictionaryToString(requestHeaders),

                UseGlobalRequestContext = useGlobalCache,
                ViewHeight = renderOptions.ViewPortHeight,
                ViewWidth = renderOptions.ViewPortWidth
            };
            return bs;

        }

        /// <summary>
        /// Validates that a custom paper size is larger than its margins.
        /// </summary>
        /// <param name="renderOptions"></param>
        /// <exception cref="IronPdfInputException"></exception>
        internal static void ThrowOnInvalidConfiguration(this ChromePdfRenderOptions renderOptions)
        {
            if (renderOptions is null)
                return;

            // Only custom paper sizes are checked, and preset sizes pass whatever their margins.
            if (renderOptions.PaperSize != PdfPaperSize.Custom)
            {
                return;
            }

            //Verify Custom paper size and margins are compatible
            if (renderOptions.PaperHeight < renderOptions.MarginTop + renderOptions.MarginBottom || renderOptions.PaperWidth < renderOptions.MarginLeft + renderOptions.MarginRight)
            {
                // Example: PaperHeight 100 with MarginTop 60 and MarginBottom 50 fails because 100
                // < 110, while equal totals pass because the comparison is strict.
                var message = $"Set Paper Height: {renderOptions.PaperHeight} and Width: {renderOptions.PaperWidth} to be greater than Margins:{renderOptions.MarginTop} + {renderOptions.MarginBottom}, {renderOptions.MarginLeft} + {renderOptions.MarginRight}";
                throw new IronPdfInputException(message);
            }

        }

        /// <summary>
        /// Calculate max height in pixels
        /// </summary>
        /// <param name="MaxHeightMM"></param>
        /// <param name="FitToPaperPPI"></param>
        /// <returns></returns>
        internal static int CalculateMaxHeightPixels(int MaxHeightMM, int FitToPaperPPI)
        {
            // Example: MaxHeightMM 1000 and FitToPaperPPI 96 give 0.022 × 1000 = 22, then 22 × 96
            // = 2112 pixels.
            double maxHeightMM = 0.022 * Convert.ToDouble(MaxHeightMM);

            double maxHeightPixels = maxHeightMM * Convert.ToDouble(FitToPaperPPI);

            // Larger results are clamped, so 20000 and 96 give 42240, which is returned as 29500.
            // Convert.ToInt32 then rounds to the nearest integer.
            maxHeightPixels = maxHeightPixels > 29500 ? 29500 : maxHeightPixels;

            return Convert.ToInt32(maxHeightPixels);

        }


    }
}
