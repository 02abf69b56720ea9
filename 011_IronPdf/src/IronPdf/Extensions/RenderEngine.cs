/*
 * Routes PDF rendering requests to either a WebKit or a Chrome engine, chosen per call by the
 * options' ActiveRenderingEngine. A request can come from a file path, an HTML string or a URI.
 * Each of the three render methods follows the same steps: create the chosen engine on first use,
 * convert the adaptive options and login into that engine's own types with the static Map helpers,
 * then forward the call and return its PdfDocument. Both engines are kept in fields, so one
 * RenderEngine instance reuses them across calls and may hold both at once.
 */
using System;
using IronPdf.Engines;
using IronPdf.Rendering;
using IronPdf.Rendering.Abstractions;

namespace IronPdf.Extensions
{
    internal class RenderEngine : IRenderEngine<AdaptivePdfRenderOptions, AdaptiveHttpLoginCredentials>
    {
        /// <summary>
        /// Null until the first WebKit render on this instance; set once and reused after that,
        /// with the Chrome field below following the same pattern.
        /// </summary>
        private WebKitRenderEngine _webkitRenderEngineInstance;
        private ChromeRenderEngine _chromeRenderEngineInstance;

        /// <summary>
        /// Builds a new ChromePdfRenderOptions from the source options on every call, so the Chrome
        /// engine receives its own options object rather than the caller's instance.
        /// </summary>
        internal static ChromePdfRenderOptions MapOptionsToChromeOptions(BasePdfRenderOptions sourceOptions)
        {
            return new ChromePdfRenderOptions(sourceOptions);
        }
        internal static ChromeHttpLoginCredentials MapLoginCredentialsToChromeLoginCredentials(BaseHttpLoginCredentials sourceOptions)
        {
            return new ChromeHttpLoginCredentials(sourceOptions);
        }
        /// <summary>
        /// Unlike the Chrome mapping, this method constructs nothing: the adaptive options are
        /// returned as they stand, relying on AdaptivePdfRenderOptions converting to
        /// WebKitPdfRenderOptions.
        /// </summary>
        internal static WebKitPdfRenderOptions MapOptionsToWebKitOptions(AdaptivePdfRenderOptions sourceOptions)
        {
            return sourceOptions;
        }
        /// <summary>
        /// Wraps the base credentials in a new WebKit-specific credentials object, mirroring the
        /// Chrome credentials mapping above.
        /// </summary>
        internal static WebKitHttpLoginCredentials MapLoginCredentialsToWebKitLoginCredentials(BaseHttpLoginCredentials sourceOptions)
        {
            return new WebKitHttpLoginCredentials(sourceOptions);
        }

        /// <summary>
        /// Renders the file at filePath with the engine selected by Options.ActiveRenderingEngine;
        /// any value other than WebKit or Chrome throws ArgumentException before any engine is
        /// created.
        /// </summary>
        public PdfDocument RenderPdfDocumentFromFile(AdaptivePdfRenderOptions Options, AdaptiveHttpLoginCredentials Login, string filePath)
        {
            switch (Options.ActiveRenderingEngine)
            {
                case PdfRenderingEngine.WebKit:
                    {
                        // Lazy creation: the WebKit engine is only built when a WebKit render is
                        // actually requested, and is then kept for later calls of any of the three
                        // methods.
                        if (_webkitRenderEngineInstance == null)
                        {
                            _webkitRenderEngineInstance = new WebKitRenderEngine();
                        }
                        return _webkitRenderEngineInstance.RenderPdfDocumentFromFile(MapOptionsToWebKitOptions(Options), MapLoginCredentialsToWebKitLoginCredentials(Login), filePath);
                    }
                case PdfRenderingEngine.Chrome:
                    {
                        if (_chromeRenderEngineInstance == null)
                        {
                            _chromeRenderEngineInstance = new ChromeRenderEngine();
                        }
                        return _chromeRenderEngineInstance.RenderPdfDocumentFromFile(MapOptionsToChromeOptions(Options), MapLoginCredentialsToChromeLoginCredentials(Login), filePath);
                    }
                default:
                    {
                        throw new ArgumentException("PdfRenderingEngine not supported.");
                    }
            }
        }

        /// <summary>
        /// Same dispatch as RenderPdfDocumentFromFile, but hands the raw HTML markup to the engine
        /// instead of a path.
        /// </summary>
        public PdfDocument RenderPdfDocumentFromStringSnippet(AdaptivePdfRenderOptions Options, AdaptiveHttpLoginCredentials Login, string Html)
        {
            switch (Options.ActiveRenderingEngine)
            {
                case PdfRenderingEngine.WebKit:
                    {
                        if (_webkitRenderEngineInstance == null)
                        {
                            _webkitRenderEngineInstance = new WebKitRenderEngine();
                        }
                        return _webkitRenderEngineInstance.RenderPdfDocumentFromStringSnippet(MapOptionsToWebKitOptions(Options), MapLoginCredentialsToWebKitLoginCredentials(Login), Html);
                    }
                case PdfRenderingEngine.Chrome:
                    {
                        if (_chromeRenderEngineInstance == null)
                        {
                            _chromeRenderEngineInstance = new ChromeRenderEngine();
                        }
                        return _chromeRenderEngineInstance.RenderPdfDocumentFromStringSnippet(MapOptionsToChromeOptions(Options), MapLoginCredentialsToChromeLoginCredentials(Login), Html);
                    }
                default:
                    {
                        throw new ArgumentException("PdfRenderingEngine not supported.");
                    }
            }
        }

        /// <summary>
        /// Same dispatch again for a URI; Login is mapped for both engines, so the credentials
        /// reach whichever engine loads the page.
        /// </summary>
        public PdfDocument RenderPdfDocumentFromUri(AdaptivePdfRenderOptions Options, AdaptiveHttpLoginCredentials Login, Uri Url)
        {
            switch (Options.ActiveRenderingEngine)
            {
                case PdfRenderingEngine.WebKit:
                    {
                        if (_webkitRenderEngineInstance == null)
                        {
                            _webkitRenderEngineInstance = new WebKitRenderEngine();
                        }
                        return _webkitRenderEngineInstance.RenderPdfDocumentFromUri(MapOptionsToWebKitOptions(Options), MapLoginCredentialsToWebKitLoginCredentials(Login), Url);
                    }
                case PdfRenderingEngine.Chrome:
                    {
                        if (_chromeRenderEngineInstance == null)
                        {
                            _chromeRenderEngineInstance = new ChromeRenderEngine();
                        }
                        return _chromeRenderEngineInstance.RenderPdfDocumentFromUri(MapOptionsToChromeOptions(Options), MapLoginCredentialsToChromeLoginCredentials(Login), Url);
                    }
                default:
                    {
                        throw new ArgumentException("PdfRenderingEngine not supported.");
                    }
            }
        }
    }
}
