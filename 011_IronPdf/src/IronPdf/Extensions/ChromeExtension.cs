/*
 * Turns ChromePdfRenderOptions, plus optional HTTP login credentials, into the CefBrowserSettings
 * handed to the browser engine. It also checks that a custom page is large enough for its margins.
 * The conversion only reads the options, and the validation throws rather than returning a result.
 */
using System.Runtime.CompilerServices;
using IronPdf.Engines.Chrome;
using IronPdf.Engines.Marshalers;
using IronPdf.Rendering;

namespace IronPdf.Extensions
{
    internal static class ChromeExtension
    {
        internal static CefBrowserSettings ToCefBrowserSettings(this ChromePdfRenderOptions options, ChromeHttpLoginCredentials credentials = null)
        {
            bool contextOption;
            // Chooses whether the global request context is shared. Isolated gives false and
            // Global gives true. Auto, or any value without a case, falls back to the
            // renderer-wide AutoRequestContextIsolateHastle setting.
            switch (options.RequestContext)
            {
                case RequestContexts.Isolated:
                    contextOption = false;
                    break;
                case RequestContexts.Global:
                    contextOption = true;
                    break;
                case RequestContexts.Auto:
                default:
                    contextOption = ChromePdfRenderer.AutoRequestContextIsolateHastle;
                    break;
            }
            // Cookies set on the options win whenever there is at least one. Only an empty options
            // collection lets the credentials' cookies through, and with no credentials null is
            // passed to the marshaler.
            var cookies = options.CustomCookies.Count > 0 ? options.CustomCookies : credentials != null ? credentials.CustomCookies : null;
            var settings = new CefBrowserSettings
            {
                EnableJavascript = options.EnableJavaScript,
                OnJavascriptMessage = options.JavascriptMessageListener,
                Password = credentials != null ? credentials.NetworkPassword : null,
                Username = credentials != null ? credentials.NetworkUsername : null,
                Cookies = DictStringMarshaler.DictionaryToString(cookies),
                UseGlobalRequestContext = contextOption,
                ViewHeight = options.ViewPortHeight,
                ViewWidth = options.ViewPortWidth
            };
            return settings;
        }

        internal static void ValidatePageSizeAndMargins(this ChromePdfRenderOptions options)
        {
            // A null options object is ignored rather than reported.
            if (options == null) return;
            if (options.PaperSize == PdfPaperSize.Custom)
            {
                // Only custom paper is checked, and a side exactly equal to its margin sum passes.
                // For example, a height of 100 with top and bottom margins of 60 and 50 throws,
                // because 110 exceeds 100.
                if (options.CustomPdfPageHeight < options.MarginTop + options.MarginBottom || options.CustomPdfPageWidth < options.MarginLeft + options.MarginRight)
                {
                    var errors = string.Format("There is insufficient space to render this PDF. Page:{1}w:{0}h, Margins:{2}t:{3}b:{4}l{5}r", options.CustomPdfPageHeight, options.CustomPdfPageWidth, options.MarginTop, options.MarginBottom, options.MarginLeft, options.MarginRight);
                    throw new IronSoftware.Exceptions.IronPdfInputException(errors);
                }
            }
        }
    }
}
