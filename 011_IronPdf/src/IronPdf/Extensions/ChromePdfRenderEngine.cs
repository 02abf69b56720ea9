/*
 * Converts Chrome render options and HTTP credentials into native Chrome settings, renders an HTML
 * string, a local file or a URI through the shared ChromeEngine.Current instance, and wraps the
 * returned bytes in a PdfDocument. Each public method uses the same order. It builds render
 * settings, builds browser settings, rewrites placeholders in the header and footer, renders, then
 * converts. Conversion applies the render options and runs the post-render processor; when that
 * processor returns true, the document is reloaded from its own stream and the first copy
 * disposed.
 */
using System;
using System.Globalization;
using System.IO;
using IronPdf.Rendering;

namespace IronPdf.Extensions
{
    internal partial class ChromePdfRenderEngine : Engines.IRenderEngine<ChromePdfRenderOptions, ChromeHttpLoginCredentials>
    {
        #region Private Methods

        /// <summary>
        /// Login must be non-null, since its network username and password are read directly;
        /// JavaScript and viewport size come from the options.
        /// </summary>
        private Engines.Chrome.CefBrowserSettings CreateSettings(ChromeHttpLoginCredentials ImportLogin, ChromePdfRenderOptions renderOptions)
        {
            return new Engines.Chrome.CefBrowserSettings{
                EnableJavascript = renderOptions.EnableJavaScript,
                Password = ImportLogin.NetworkPassword,
                Username = ImportLogin.NetworkUsername,
                ViewHeight = renderOptions.ViewPortHeight,
                ViewWidth = renderOptions.ViewPortWidth,
            };
        }

        /// <summary>
        /// Copies options into render settings field by field; the header and footer start as the
        /// raw fragments, and FillHeaderFooter later replaces them only when they contain
        /// placeholders.
        /// </summary>
        private Engines.Chrome.CefRenderSettings GetRenderingSettings(ChromePdfRenderOptions renderOptions)
        {
            // Paper size is passed as the enum member's name string, and the media and orientation
            // flags are true only for Screen and Landscape.
            var S = new Engines.Chrome.CefRenderSettings
            {
                // Auto size screen to paper
                AutoSizeScreenToPaper = renderOptions.FitToPaper,
                AutoSizeScreenToPaperPPI = renderOptions.ResolutionDpi,

                // Backgrounds
                EnableFormGeneration = renderOptions.CreatePdfFormsFromHtml,
                EnableBackgrounds = renderOptions.PrintHtmlBackgrounds,
                // Css media
                EnableEmulateScreenMediaType = renderOptions.CssMediaType == PdfCssMediaType.Screen ? true : false,
                // Margins and Padding
                PageMarginBottom = renderOptions.MarginBottom,
                PageMarginTop = renderOptions.MarginTop,
                PageMarginLeft = renderOptions.MarginLeft,
                PageMarginRight = renderOptions.MarginRight,
                PageMarginType = (int)renderOptions.PaperMarginsType,

                // Paper Size
                PageWidth = renderOptions.CustomPaperWidth,
                PageHeight = renderOptions.CustomPaperHeight,
                PageSizeType = Enum.GetName(typeof(Rendering.PdfPaperSize), renderOptions.PaperSize),

                // Paper Orienatation
                EnableLandscapeOrientation = renderOptions.PaperOrientation == PdfPaperOrientation.Landscape ? true : false,

                // Header and Footer
                HeaderHtml = renderOptions.HtmlHeader?.HtmlFragment ?? null,
                FooterHtml = renderOptions.HtmlFooter?.HtmlFragment ?? null,

                // Other
                Timeout = renderOptions.Timeout,
                Title = renderOptions.Title,
                FirstPageNumber = renderOptions.FirstPageNumber
            };
            return S;
        }
        /// <summary>
        /// Replaces {html-title}, {title}, {date} and {time} in the header and footer fragments and
        /// writes the results back; with Title "Report", a header "{title} - {date}" becomes
        /// "Report - " followed by today's date in the current culture's short date pattern.
        /// </summary>
        private static void FillHeaderFooter(Engines.Chrome.CefRenderSettings renderSettings, ChromePdfRenderOptions renderOptions, string uriFilePath)
        {
            if (renderOptions == null) {return; }

            // These two strings only act as labels, the first selecting the header and the second
            // the footer; the tokens themselves are never replaced here.
            var list = new[] { "{last-page-number}", "{total-pages}"};
            foreach (var temp in list)
            {
                var headerFooter = temp == "{last-page-number}" ? renderOptions.HtmlHeader : renderOptions.HtmlFooter;
                if (headerFooter == null)
                {
                    continue;
                }
                var result = headerFooter.HtmlFragment;
                if (result == null)
                {
                    continue;
                }
                // A fragment with no brace is skipped, keeping the value GetRenderingSettings
                // already copied in.
                if (result.IndexOf('{') == -1)
                {
                    continue;
                }

                // {html-title} becomes the source path or URI given by the caller, or empty for
                // string snippets, which pass null.
                result = result.Replace("{html-title}", uriFilePath??"");
                // If Title is null, String.Replace removes the {title} token instead of inserting
                // text.
                result = result.Replace("{title}", renderOptions.Title);
                result = result.Replace("{date}", DateTime.Now.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern));
                result = result.Replace("{time}", DateTime.Now.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern));

                if (temp == "{last-page-number}")
                {
                    renderSettings.HeaderHtml = result;
                }
                else
                {
                    renderSettings.FooterHtml = result;
                }
            }
        }
        #endregion
        /// <summary>
        /// Render Document from string Snippet
        /// </summary>
        /// <param name="Options">PdfRenderOptions</param>
        /// <param name="Login">HTTP login credentials (if any)</param>
        /// <param name="Content">HTML string</param>
        /// <returns></returns>
        public PdfDocument RenderPdfDocumentFromStringSnippet(ChromePdfRenderOptions Options, ChromeHttpLoginCredentials Login, string Content)
        {
            // Every render uses the engine instance from ChromeEngine.Current, while both settings
            // objects are rebuilt on each call.
            var instance = ChromeEngine.Current;
            var rendering = GetRenderingSettings(Options);
            var engineSettings = CreateSettings(Login, Options);
            FillHeaderFooter(rendering, Options, null);
            var Data = instance.RenderHtmlAsPdf(Content, rendering, engineSettings);
            return ConvertByteArraytoPDFDoc(Options, Data);
        }

        /// <summary>
        /// Render Document fom html File
        /// </summary>
        /// <param name="Options">PDF Rendering Options</param>
        /// <param name="Login">HTTP Credentials</param>
        /// <param name="filePath">Local File Path to Html file</param>
        /// <returns>Pdf document</returns>
        public PdfDocument RenderPdfDocumentFromFile(ChromePdfRenderOptions Options, ChromeHttpLoginCredentials Login, string filePath)
        {
            var instance = ChromeEngine.Current;
            // The path is made absolute against the current directory before any prefix is added,
            // while the header title still gets filePath exactly as passed.
            var url = Path.GetFullPath(filePath);
            var rendering = GetRenderingSettings(Options);
            var engineSettings = CreateSettings(Login, Options);
            FillHeaderFooter(rendering, Options, filePath);
            // A path already starting with the standard file prefix is used as is; otherwise Linux
            // gets the NIX prefix and other platforms the standard one.
            if (!url.StartsWith(FileHelper.HTML_FILE_LOCATION_PREFIX))
            {
                url = (NativeLibraryLoader.RuntimeInformation.IsOSPlatform(NativeLibraryLoader.OSPlatform.Linux)
                          ? FileHelper.HTML_FILE_LOCATION_PREFIX_NIX
                          : FileHelper.HTML_FILE_LOCATION_PREFIX) + url;
            }
            var Data = instance.RenderUrlAsPdf(url, rendering, engineSettings);
            // The original filePath, not the prefixed URL, is forwarded as the source for
            // post-processing.
            return ConvertByteArraytoPDFDoc(Options, Data, filePath);
        }

        /// <summary>
        /// Render Document fom Uri
        /// </summary>
        /// <param name="Options">PDF Rendering Options</param>
        /// <param name="Login">HTTP Credentials</param>
        /// <param name="url">AbsoluteUri object</param>
        /// <returns>Pdf document</returns>
        public PdfDocument RenderPdfDocumentFromUri(ChromePdfRenderOptions Options, ChromeHttpLoginCredentials Login, Uri url)
        {
            var instance = ChromeEngine.Current;
            var uri = url.AbsoluteUri;
            var rendering = GetRenderingSettings(Options);
            var engineSettings = CreateSettings(Login, Options);
            FillHeaderFooter(rendering, Options, url.AbsoluteUri);
            var Data = instance.RenderUrlAsPdf(uri, rendering, engineSettings);
            return ConvertByteArraytoPDFDoc(Options, Data, url.AbsoluteUri);
        }
        private static PdfDocument ConvertByteArraytoPDFDoc(ChromePdfRenderOptions Options, byte[] Data, string sourceFile=null)
        {
            // Bytes are loaded using the unique-identifier option, and render options are applied
            // before the post-render processor sees the document.
            var pdfDocument = new PdfDocument(Data, null, null, Options.GenerateUniqueDocumentIdentifiers);
            ApplyRenderOptions(Options, pdfDocument);
            if (PostRenderProcessor.Process(pdfDocument, Options, null, sourceFile))
            {
                pdfDocument = ConvertPdfDocumentToStreamBased(pdfDocument);
            }
            return pdfDocument;
        }

        private static PdfDocument ConvertPdfDocumentToStreamBased(PdfDocument pdfDocument)
        {
            // The new document is built from the old one's stream before the old one is disposed;
            // reversing the order would read from a disposed document.
            var newPdfDocument = new PdfDocument(pdfDocument.ToStream(false), null, null, true);
            pdfDocument.Dispose();
            pdfDocument = newPdfDocument;
            return pdfDocument;
        }
    }
}
