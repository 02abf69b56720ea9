using IronPdf.Engines;
using IronPdf.Internal;
using IronSoftware.Drawing;
using System;
using System.IO;
using System.Threading.Tasks;

namespace IronPdf.Rendering.Abstractions
{
    /// <summary>
    /// Shared front end for rendering. When Installation.IsUseDocker is set, each method forwards
    /// to the container service over gRPC; otherwise it uses the local render engine passed to the
    /// constructor.
    /// </summary>
    public abstract class BasePdfRenderer : BrilaLioRenderer
    {
        /// <summary>
        /// Controls aspects of how PDFs are rendered such as orientation and header / footer and base Url path
        /// </summary>
        public ChromePdfRenderOptions RenderingOptions { get; set; }

        /// <summary>
        /// Provide these credentials to log into web pages to be rendered that include authentication requests
        /// </summary>
        public ChromeHttpLoginCredentials LoginCredentials { get; set; }

        #region rendering
        /// <summary>
        /// Constructs a new Pdf Renderer that uses the given render engine.
        /// </summary>
        internal BasePdfRenderer(IronPdf.Engines.IRenderEngine controller)
        {
            // A null engine is rejected up front so every local render path can use Controller
            // without checking it.
            if (controller == null) throw new Exception(IronSoftware.IronError.i18n.RenderEngineNull);
            Controller = controller;
        }
        private readonly IronPdf.Engines.IRenderEngine Controller = null;

        /// <summary>
        /// Render an HTML String to a PDF document.
        /// </summary>
        /// <param name="Html">The HTML string with which to render the PDF</param>
        /// <param name="BaseUrl">The apparent base URL of the HTML used for relative asset paths such as CSS and JavaScript</param>
        /// <param name="Proxy">HTTP/S proxy to use when downloading remote assets</param>
        /// <example>PdfRenderer.RenderHTMLAsPdf("&lt;h2>Hello World&lt;h2>");</example>
        public PdfDocument RenderHtmlAsPdf(string Html, Uri BaseUrl = null, string Proxy = null)
        {
            if (Installation.IsUseDocker)
            {
                // In the container path the document is referenced by the returned id. HTML and
                // text headers and footers are added afterwards on this side, with the options
                // title used as both HTML and PDF title.
                var docId = GrpcLayer.Render.RenderApi.RenderHtmlAsPdf(Html, BaseUrl?.AbsoluteUri, RenderingOptions, LoginCredentials);
                var d = new PdfDocument(docId, "", "");
                d.AddHtmlHeadersAndFooters_Internal(RenderingOptions, null, "", RenderingOptions.Title, RenderingOptions.Title);
                d.AddTextHeadersAndFooters_Internal(RenderingOptions, null, "", RenderingOptions.Title, RenderingOptions.Title);
                return d;
            }
            else
            {
            // The proxy goes into the login credentials before rendering so remote asset downloads
            // use it.
            if (!string.IsNullOrWhiteSpace(Proxy))
            {
                UpdateLoginCredentials(Proxy);
            }

            BaseUrl = IronPdf.Internal.Helpers.CheckBaseUri(BaseUrl);

            string styleSheetsHtml = null;

            // Relative asset paths are rewritten only when a base URL remains after validation.
            // The stylesheet HTML collected in that step is attached to the result document.
            if (BaseUrl != null)
                Html = RebaseHtmlStrings(Html, BaseUrl, RenderingOptions.CustomCssUrl, RenderingOptions.HtmlHeader, RenderingOptions.HtmlFooter, out styleSheetsHtml);

            var result = Controller.RenderPdfDocumentFromStringSnippet(this.RenderingOptions, this.LoginCredentials, Html);
            result.HtmlStyleSheets = styleSheetsHtml;
            return result;
            }
        }

        /// <summary>
        /// Render an HTML String to a PDF document.
        /// </summary>
        /// <param name="Html">The HTML string with which to render the PDF</param>
        /// <param name="BaseUrlOrPath">The apparent base URI or local path of the HTML used for relative asset paths such as CSS and JavaScript</param>
        /// <param name="Proxy">HTTP/S proxy to use when downloading remote assets</param>
        /// <example>PdfRenderer.RenderHTMLAsPdf("&lt;h2>Hello World&lt;h2>");</example>
        public PdfDocument RenderHtmlAsPdf(string Html, string BaseUrlOrPath, string Proxy = null)
        {
            Uri baseurl = null;
            // A null string keeps the base URL null, so no rebasing happens.
            if (BaseUrlOrPath != null)
                baseurl = Helpers.BasePathFromString(BaseUrlOrPath);
            return RenderHtmlAsPdf(Html, baseurl, Proxy);
        }

        /// <summary>
        /// Render an Html file on disk to a PDF document.
        /// </summary>
        /// <param name="FilePath">The path to an Html file on disk</param>
        public PdfDocument RenderHtmlFileAsPdf(string FilePath)
        {
            if (Installation.IsUseDocker)
            {
                var docId = GrpcLayer.Render.RenderApi.RenderHtmlFileAsPdf(FilePath, RenderingOptions, LoginCredentials);
                var d = new PdfDocument(docId, "", "");
                d.AddHtmlHeadersAndFooters_Internal(RenderingOptions, null, "", RenderingOptions.Title, RenderingOptions.Title);
                d.AddTextHeadersAndFooters_Internal(RenderingOptions, null, "", RenderingOptions.Title, RenderingOptions.Title);
                return d;
            }
            else
            {
                Helpers.CheckHtmlFilePath(FilePath);
                return Controller.RenderPdfDocumentFromFile(this.RenderingOptions, this.LoginCredentials, FilePath);
            }
        }

        /// <summary>
        /// Render an url or Html file on disk to a PDF document.
        /// </summary>
        /// <param name="UrlOrPath">The URL or path to an Html file on disk</param>
        public PdfDocument RenderUrlAsPdf(string UrlOrPath)
        {
            // Local file URIs go to the HTML file path; everything else goes to URL rendering.
            var uri = Helpers.UriFromUrlOrPath(UrlOrPath);
            if (uri.IsFile)
            {
                return RenderHtmlFileAsPdf(uri.LocalPath);
            }
            else
            {
                return RenderUrlAsPdf(uri);
            }
        }

        /// <summary>
        /// Render an url to a PDF document.
        /// </summary>
        /// <param name="Url">The Url</param>
        public PdfDocument RenderUrlAsPdf(Uri Url)
        {
            if (Installation.IsUseDocker)
            {
                var docId = GrpcLayer.Render.RenderApi.RenderUriAsPdf(Url?.AbsoluteUri, RenderingOptions, LoginCredentials);
                var d = new PdfDocument(docId, "", "");
                d.AddHtmlHeadersAndFooters_Internal(RenderingOptions, null, "", RenderingOptions.Title, RenderingOptions.Title);
                d.AddTextHeadersAndFooters_Internal(RenderingOptions, null, "", RenderingOptions.Title, RenderingOptions.Title);
                return d;
            }
            else
            {
                Helpers.CheckAbsoluteUri(Url);
                return Controller.RenderPdfDocumentFromUri(this.RenderingOptions, this.LoginCredentials, Url);
            }
        }

        /// <summary>
        /// Renders an RTF file from disk to a PDF
        /// </summary>
        /// <param name="FilePath">The path to an RTF file</param>
        public PdfDocument RenderRtfFileAsPdf(string FilePath)
        {
            // The RTF is converted to styled HTML and rendered with no base URL, so relative asset
            // paths in it are not rebased.
            string rtf = System.IO.File.ReadAllText(FilePath);
            return RenderRtfStringAsPdf(rtf);
        }

        /// <summary>
        /// Renders an Markdown file from disk to a PDF
        /// </summary>
        /// <param name="FilePath">The path to a Markdown file</param>
        public PdfDocument RenderMarkdownFileAsPdf(string FilePath)
        {
            // Same as RTF: converted to styled HTML and rendered with no base URL.
            string markdown = System.IO.File.ReadAllText(FilePath);
            return RenderMarkdownStringAsPdf(markdown);
        }

        /// <summary>
        /// Parses an RTF document string to a PDF
        /// </summary>
        /// <param name="RtfString">Any RTF string</param>
        public PdfDocument RenderRtfStringAsPdf(string RtfString)
        {
            string html = RtfConverter.ConvertRTFtoHtmlWithStyle(RtfString);
            return RenderHtmlAsPdf(html);
        }

        /// <summary>
        /// Parses an Markdown string to a PDF
        /// </summary>
        /// <param name="markdownString">Any Markdown string</param>
        public PdfDocument RenderMarkdownStringAsPdf(string markdownString)
        {
            string html = MarkdownConverter.ConvertMarkdownToHtmlWithStyle(markdownString);
            return RenderHtmlAsPdf(html);
        }

        /// <summary>
        /// Render an HTML String to a PDF document asynchronously.
        /// </summary>
        /// <param name="Html">The HTML string with which to render the PDF</param>
        /// <param name="BaseUrl">The apparent base URL of the HTML used for relative asset paths such as CSS and JavaScript</param>
        /// <example>PdfRenderer.RenderHTMLAsPdf("&lt;h2>Hello World&lt;h2>");</example>
        public Task<PdfDocument> RenderHtmlAsPdfAsync(string Html, Uri BaseUrl = null)
        {
            // Runs the synchronous render on a thread-pool task via Task.Factory.StartNew. This
            // overload passes no proxy.
            return Task.Factory.StartNew(() => RenderHtmlAsPdf(Html, BaseUrl));
        }

        /// <summary>
        /// Render an Html file on disk to a PDF document asynchronously.
        /// </summary>
        /// <param name="FilePath">The path to an Html file on disk</param>
        public Task<PdfDocument> RenderHtmlFileAsPdfAsync(string FilePath)
        {
            return Task.Factory.StartNew(() => RenderHtmlFileAsPdf(FilePath));
        }

        /// <summary>
        /// Render a Url to a PDF document asynchronously.
        /// </summary>
        /// <param name="Url">The Url</param>
        public Task<PdfDocument> RenderUrlAsPdfAsync(Uri Url)
        {
            return Task.Factory.StartNew(() => RenderUrlAsPdf(Url));
        }

        /// <summary>
        /// Renders html to PDF from Http or from a local path.
        /// </summary>
        public Task<PdfDocument> RenderUrlAsPdfAsync(string UrlOrPath)
        {
            return Task.Factory.StartNew(() => RenderUrlAsPdf(UrlOrPath));
        }

        /// <summary>
        /// Render a ZIP file of content with an index.html root file directly to PDF, 
        /// including .html, .css, images and java scripts.
        /// </summary>
        /// <param name="FilePath">A path to a zip file on disk</param>
        /// <param name="MainFile">The index (root) HTML file - eg index.html</param>

        public PdfDocument RenderZipFileAsPdf(string FilePath, string MainFile)
        {
            // The zip path is checked before either branch, so both the container and local paths
            // validate it.
            Helpers.CheckHtmlFilePath(FilePath);
            if (Installation.IsUseDocker)
            {
                var docId = GrpcLayer.Render.RenderApi.RenderZipFileAsPdf(FilePath, MainFile, RenderingOptions, LoginCredentials);
                var d = new PdfDocument(docId, "", "");
                d.AddHtmlHeadersAndFooters_Internal(RenderingOptions, null, "", RenderingOptions.Title, RenderingOptions.Title);
                d.AddTextHeadersAndFooters_Internal(RenderingOptions, null, "", RenderingOptions.Title, RenderingOptions.Title);
                return d;
            }
            else
            {
                // Extracts the archive into the shared temp folder and renders MainFile relative
                // to it, so MainFile must be a path inside the archive.
                IronSoftware.Deployment.ZipManager.UnzipPathTo(FilePath, Installation.TempFolderPath);
                return Controller.RenderPdfDocumentFromFile(this.RenderingOptions, this.LoginCredentials, Path.Combine(Installation.TempFolderPath, MainFile));
            }
        }
        #endregion

        /// <summary>
        /// Subclasses rewrite relative references in the HTML, custom CSS and header/footer against
        /// baseUrl, and return the collected stylesheet HTML.
        /// </summary>
        internal abstract string RebaseHtmlStrings(string Html, Uri baseUrl, string custom_css_url, HtmlHeaderFooter header, HtmlHeaderFooter footer, out string StyleSheetsHtml);

        internal abstract void UpdateLoginCredentials(string Proxy);

    }
}
