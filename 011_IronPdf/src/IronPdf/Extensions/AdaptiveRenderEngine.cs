/*
 * Routes each PDF render request (from a local HTML file, an HTML string or a Uri) to a WebKit or
 * a Chrome engine, chosen per call by the ActiveRenderingEngine value of the adaptive options. All
 * three public render methods follow one pattern. They switch on that value, create the matching
 * engine on first use and keep it in a field, convert the options and credentials with the static
 * Translate helpers, and return the engine's PdfDocument unchanged. Any engine value other than
 * WebKit or Chrome throws ArgumentException before anything is rendered.
 */
using System;
using System.Web;
using IronPdf.Rendering;
using IronPdf.Rendering.Abstractions;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Adaptive Rendering Engine (Chrome and WebKit)
    /// </summary>
    internal class AdaptiveRenderEngine: Engines.IRenderEngine<IronPdf.Rendering.AdaptivePdfRenderOptions, AdaptiveHttpLoginCredentials>
    {
        /// <summary>
        /// Created by the first WebKit request and reused by later WebKit calls on this instance;
        /// stays null if only Chrome is ever selected.
        /// </summary>
        private WebKitPdfRenderEngine _WebKitPdfRenderEngine;
        /// <summary>
        /// Same lazy pattern as the WebKit field, filled by the first Chrome request.
        /// </summary>
        private ChromePdfRenderEngine _ChromePdfRenderEngine;

        #region Private Methods

        //Convert AdaptivePdfRenderOptions into selected options 
        internal static ChromePdfRenderOptions TranslateToChromeOptions(BasePdfRenderOptions renderOptions)
        {
            // Builds a new Chrome options object from the base options, so any
            // BasePdfRenderOptions can be passed, not only adaptive ones.
            return new ChromePdfRenderOptions(renderOptions);
        }
        //Convert AdaptivePdfRenderOptions into selected options 
        internal static ChromeHttpLoginCredentials TranslateToChromeLogin(BaseHttpLoginCredentials loginOptions)
        {
            return new ChromeHttpLoginCredentials(loginOptions);
        }
        //Convert AdaptivePdfRenderOptions into selected options 
        internal static WebKitPdfRenderOptions TranslateToWebKitOptions(AdaptivePdfRenderOptions renderOptions)
        {
            // Unlike the Chrome path, WebKit options come from an explicit conversion of the
            // adaptive options rather than from a new object built on the base type.
            return (WebKitPdfRenderOptions)renderOptions;
        }
        //Convert AdaptivePdfRenderOptions into selected options 
        internal static WebKitHttpLoginCredentials TranslateToWebKitLogin(BaseHttpLoginCredentials loginOptions)
        {
            return  new WebKitHttpLoginCredentials(loginOptions);
        }

        #endregion


        /// <summary>
        /// Render Document fom html File
        /// </summary>
        /// <param name="Options">PDF Rendering Options</param>
        /// <param name="Login">HTTP Credentials</param>
        /// <param name="filePath">Local File Path to Html file</param>
        /// <returns>Pdf document</returns>
        public PdfDocument RenderPdfDocumentFromFile(AdaptivePdfRenderOptions Options, AdaptiveHttpLoginCredentials Login, string filePath)
        {
            // Options must be non-null, because reading ActiveRenderingEngine on a null reference
            // throws before any engine is created.
            switch (Options.ActiveRenderingEngine)
            {
                case PdfRenderingEngine.WebKit:
                    // The null-coalescing assignment keeps one engine per instance; without it a
                    // new WebKit engine would be built on every call.
                    _WebKitPdfRenderEngine = _WebKitPdfRenderEngine ?? new WebKitPdfRenderEngine();
                    return _WebKitPdfRenderEngine.RenderPdfDocumentFromFile(TranslateToWebKitOptions(Options), TranslateToWebKitLogin(Login), filePath);
                case PdfRenderingEngine.Chrome:
                    _ChromePdfRenderEngine = _ChromePdfRenderEngine ?? new ChromePdfRenderEngine();
                    // The Chrome engine gets options and credentials freshly built from the
                    // adaptive ones, and its returned document is passed straight back.
                    return _ChromePdfRenderEngine.RenderPdfDocumentFromFile(TranslateToChromeOptions(Options), TranslateToChromeLogin(Login), filePath);
                default:
                    // Reached for any engine value other than WebKit and Chrome; no engine has
                    // been created and nothing rendered at this point.
                    throw new ArgumentException("(This PDF Rendering Engine is not yet supported)");
            }
        }
        /// <summary>
        /// Render Document from string Snippet
        /// </summary>
        /// <param name="Options">PDF Rendering Options</param>
        /// <param name="Login">HTTP Credentials</param>
        /// <param name="Html">Html String </param>
        /// <returns>Pdf document</returns>
        public PdfDocument RenderPdfDocumentFromStringSnippet(AdaptivePdfRenderOptions Options, AdaptiveHttpLoginCredentials Login, string Html)
        {
            // Same dispatch as the file-based method; the HTML string is handed unchanged to the
            // chosen engine.
            switch (Options.ActiveRenderingEngine)
            {
                case PdfRenderingEngine.WebKit:
                    _WebKitPdfRenderEngine = _WebKitPdfRenderEngine ?? new WebKitPdfRenderEngine();
                    return _WebKitPdfRenderEngine.RenderPdfDocumentFromStringSnippet(TranslateToWebKitOptions(Options), TranslateToWebKitLogin(Login), Html);
                case PdfRenderingEngine.Chrome:
                    _ChromePdfRenderEngine = _ChromePdfRenderEngine ?? new ChromePdfRenderEngine();
                    return _ChromePdfRenderEngine.RenderPdfDocumentFromStringSnippet(TranslateToChromeOptions(Options), TranslateToChromeLogin(Login), Html);
                default:
                    throw new ArgumentException("(This PDF Rendering Engine is not yet supported)");
            }
        }
        /// <summary>
        /// Render Document from Uri
        /// </summary>
        /// <param name="Options">PDF Rendering Options</param>
        /// <param name="Login">HTTP Credentials</param>
        /// <param name="Url">Uri object</param>
        /// <returns>Pdf document</returns>
        public PdfDocument RenderPdfDocumentFromUri(AdaptivePdfRenderOptions Options, AdaptiveHttpLoginCredentials Login, Uri Url)
        {
            // Same dispatch again, passing the Uri object itself, so each engine decides how to
            // turn it into an address.
            switch (Options.ActiveRenderingEngine)
            {
                case PdfRenderingEngine.WebKit:
                    _WebKitPdfRenderEngine = _WebKitPdfRenderEngine ?? new WebKitPdfRenderEngine();
                    return _WebKitPdfRenderEngine.RenderPdfDocumentFromUri(TranslateToWebKitOptions(Options), TranslateToWebKitLogin(Login), Url);
                case PdfRenderingEngine.Chrome:
                    _ChromePdfRenderEngine = _ChromePdfRenderEngine ?? new ChromePdfRenderEngine();
                    return _ChromePdfRenderEngine.RenderPdfDocumentFromUri(TranslateToChromeOptions(Options), TranslateToChromeLogin(Login), Url);
                default:
                    throw new ArgumentException("(This PDF Rendering Engine is not yet supported)");
            }
        }
    }
}
