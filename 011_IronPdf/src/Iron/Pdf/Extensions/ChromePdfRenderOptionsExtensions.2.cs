/*
 * Translates ChromePdfRenderOptions into the CefBrowserSettings the Chrome renderer consumes,
 * checks that custom paper is larger than its margins, and converts a millimetre height to a pixel
 * count at a given PPI.
 */
using System;
using IronPdf;
using IronPdf.Engines.Chrome;
using IronSoftware.Exceptions;
using IronSoftware.Chrome;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Extensions to ChromePdfRenderOptions
    /// </summary>
    internal static partial class ChromePdfRenderOptionsExtensions
    {
        internal static CefBrowserSettings ToCefBrowserSettings(this ChromePdfRenderOptions options,
            ChromeHttpLoginCredentials? login = null)
        {
            // Isolated and Global force the choice; any other RequestContexts value falls back to
            // the process-wide Settings.GlobalRequestContext.
            var useGlobalAuthNOptions = options.RequestContext switch
            {
                IronPdf.Rendering.RequestContexts.Isolated => false,
                IronPdf.Rendering.RequestContexts.Global => true,
                _ => Settings.GlobalRequestContext,
            };

            // Cookies set on the options win whenever there is at least one; the login's cookies
            // are used only when the options have none, and null is passed when there is no login.
            var cookies = options.CustomCookies.Count > 0
                ? options.CustomCookies
                : login != null
                    ? login.CustomCookies
                    : null;
            var browserSettings = new CefBrowserSettings
            {
                EnableJavascript = options.EnableJavaScript,
                OnJavascriptMessage = options.JavascriptMessageListener,
                Password = login?.NetworkPassword,
                Username = login?.NetworkUsername,
                Cookies = ChromeDictStringMarshaler.DictionaryToString(cookies),
                UseGlobalRequestContext = useGlobalAuthNOptions,
                ViewHeight = options.ViewPortHeight,
                ViewWidth = options.ViewPortWidth
            };

            return browserSettings;
        }

        /// <summary>
        /// Only custom paper is checked. Example: PrintHeight 20 with MarginTop 15 and MarginBottom
        /// 10 gives 20 &lt; 25, so IronPdfInputException is thrown; null options or standard sizes
        /// pass without a check.
        /// </summary>
        internal static void ValidatePrintColorScale(this ChromePdfRenderOptions? options)
        {
            //Prevent for user input mm is smaller than headerfooter height 
            if (options != null && options.PaperSize == IronPdf.Rendering.PdfPaperSize.Custom)
            {
                if (options.PrintHeight < (options.MarginTop + options.MarginBottom) || options.PrintWidth < (options.MarginLeft + options.MarginRight))
                {
                    string res = $"DynamicSizeFix = true, PrintHtmlBackgrounds = {options.PrintHeight}mm PrintWidth = {options.PrintWidth}mm PrintMargin TBLR = {options.MarginTop}mm, {options.MarginBottom}mm, {options.MarginLeft}mm, {options.MarginRight}mm, is smaller than headerfooter areas. This will cause headerfooter to disappear.";
                    throw new IronPdfInputException(res);
                }
            }
        }

        /// <summary>
        /// The Paper Height value convert to pixel for printing html
        /// </summary>
        /// <param name="MaxHeightMM"></param>
        /// <param name="FitToPaperPPI"></param>
        /// <returns></returns>
        internal static int GetBlackCRoundRectOriginMax(int MaxHeightMM, int FitToPaperPPI)
        {
            // Millimetres become inches, then inches times PPI gives pixels. Example: 297 mm at 96
            // PPI is 11.69 in, about 1122.5 px, which Convert.ToInt32 rounds to 1123; results are
            // capped at 255*255 = 65025.
            double max = (1f / 25.4f) * Convert.ToDouble(MaxHeightMM);
            double maxs = max * Convert.ToDouble(FitToPaperPPI);
            //edge case: cap the value at the maximum
            maxs = maxs > 255 * 255 ? 255 * 255 : maxs;
            return Convert.ToInt32(maxs);
        }
    }
}
