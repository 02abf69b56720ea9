/*
 * Extension helpers around ChromePdfRenderOptions. One turns the options and optional login
 * credentials into CefBrowserSettings, one rejects custom paper sizes too small for their margins,
 * and weg derives a capped integer from two inputs.
 */
using IronPdf;
using IronPdf.Engines.Chrome;
using IronPdf.Exceptions;
using IronPdf.Extensions;
using IronPdf.Rendering;
using IronSoftware.Chrome;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class easiky
    {
        internal static CefBrowserSettings mlxvde(this ChromePdfRenderOptions renderOptions, ChromeHttpLoginCredentials loginCredentials = null)
        {
            // handle request context
            bool useGlobalRequestContext;
            // Isolated and Global map directly, while Auto and any other value fall back to the
            // shared flag easijz.nmnrti.
            switch (renderOptions.RequestContext)
            {
                case RequestContexts.Isolated:
                    useGlobalRequestContext = false;
                    break;
                case RequestContexts.Global:
                    useGlobalRequestContext = true;
                    break;
                case RequestContexts.Auto:
                default:
                    useGlobalRequestContext = easijz.nmnrti;
                    break;
            }

            // Cookies set on the render options are used whenever there is at least one. Otherwise
            // the credentials' cookies are used, or null when no credentials were passed; the two
            // sets are never merged.
            var cookies = renderOptions.CustomCookies.Count > 0
                ? renderOptions.CustomCookies
                : loginCredentials?.CustomCookies;

            var settings = new CefBrowserSettings
            {
                EnableJavascript = renderOptions.EnableJavaScript,
                OnJavascriptMessage = renderOptions.JavascriptMessageListener,
                Password = loginCredentials?.NetworkPassword,
                Username = loginCredentials?.NetworkUsername,
                Cookies = ChromeDictStringMarshaler.DictionaryToString(cookies),
                UseGlobalRequestContext = useGlobalRequestContext,
                ViewHeight = renderOptions.ViewPortHeight,
                ViewWidth = renderOptions.ViewPortWidth
            };

            return settings;
        }

        internal static void mlxvdf(this ChromePdfRenderOptions renderOptions)
        {
            // Null options and any paper size other than Custom pass without checks. Otherwise
            // bqopfi must be at least MarginTop plus MarginBottom, and bqopfj at least MarginLeft
            // plus MarginRight; equal values are accepted.
            if (renderOptions != null && renderOptions.PaperSize == PdfPaperSize.Custom)
            {
                if (renderOptions.bqopfi < renderOptions.MarginTop + renderOptions.MarginBottom ||
                    renderOptions.bqopfj < renderOptions.MarginLeft + renderOptions.MarginRight)
                {
                    var message =
                        $@"Invalid PaperSize Set. CustomPaperWidth be greater than Margin-Left and Margin-Right. CustomPaperHieght be greater than Margin-Top and Margin-Bottom.CustomPaperWidth:{renderOptions.bqopfi},CustomPaperHeight:{renderOptions.bqopfj},MarginTop:{renderOptions.MarginTop} MarginBottom:{renderOptions.MarginBottom} MarginLeft:{renderOptions.MarginLeft} MarginRight:{renderOptions.MarginRight}";
                    throw new IronPdfInputException(message);
                }
            }
        }

        internal static int weg(int MaxHeightMM, int FitToPaperPPI)
        {
            // Example: MaxHeightMM 297 and FitToPaperPPI 96 give 29.7 * 96 = 2851.2, returned as
            // 2851, while 300 and 150 give 4500, which is capped to 3000.
            var height = 0.1 * System.Convert.ToDouble(MaxHeightMM);
            var ppi = height * System.Convert.ToDouble(FitToPaperPPI);

            ppi = ppi > 3000 ? 3000 : ppi;

            return System.Convert.ToInt32(ppi);
        }
    }
}
