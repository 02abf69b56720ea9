using System;
using System.Threading.Tasks;

namespace IronPdf.Rendering.Abstractions
{
    /// <summary>
    /// Engine-independent interface for rendering PDFs from HTML or URLs.
    /// </summary>
    public interface IRenderer
    {
        /// <summary>
        ///     <para>
        ///         Converts any valid HTML string to a PDF.  This method works both with HTML from a file or
        ///         a web resource.
        ///     </para>
        ///     <para>To load a resource from an external domain additional permissions are required.</para>
        ///     <para>To load a resource from the local file system additional permissions are also required.</para>
        ///     <para>
        ///         Rendered HTML source must comply with the optional <see cref="ChromePdfRenderer.LoginCredentials" />
        ///         for access to the Url resource be authorized.
        ///     </para>
        ///     <para>
        ///         If the HTML being rendered contains explicit **file://** URLs then the last two parameters may
        ///         be used to relax the default file sandbox. Use of the Chrome rendering engine is preferred.
        ///     </para>
        /// </summary>
        /// <example>
        ///     <code>
        /// 
        ///     string Html = "&lt;p&gt;&lt;a href='file://C:\\Myfile.pdf'&gt;Open Link&lt;a&gt;&lt;/p&gt;";
        /// 
        ///     var PDF = RenderingPipeline.RenderHtmlAsPdf(Html, "c:\\wwwroot\\site\\Complex Files");
        ///  </code>
        /// </example>
        /// <param name="Html">The Html of the PDF to be created as a string.  Can be a local file or a URI</param>
        /// <param name="BaseUrl">
        ///         Optional - HTML assets like images, javascript, and stylesheets
        ///         will be automatically discovered and
        ///         loaded from this base address. If not specified then assets are sought from
        ///         the current working directory.
        ///     </param>
        /// <returns>A new IronPdf.PdfDocument</returns>
        PdfDocument RenderHtmlAsPdf(string Html, Uri BaseUrl = null, string Proxy = null);

        /// <summary>
        ///     <para>
        ///         Converts any valid HTML string to a PDF.  This method works both with HTML from a file or
        ///         a web resource.
        ///     </para>
        ///     <para>To load a resource from an external domain additional permissions are required.</para>
        ///     <para>To load a resource from the local file system additional permissions are also required.</para>
        ///     <para>
        ///         Rendered HTML source will use the configured <see cref="ChromePdfRenderer.LoginCredentials" />
        ///         whenever accessing Urls.
        ///     </para>
        ///     <para>
        ///         If the HTML being rendered contains explicit **file://** URLs then the last two parameters may
        ///         be used to relax the default file sandbox. Use of the Chrome rendering engine is preferred.
        ///     </para>
        /// </summary>
        /// <example>
        ///     <code>
        /// 
        ///     string Html = "&lt;p&gt;&lt;a href='file://C:\\Myfile.pdf'&gt;Open Link&lt;a&gt;&lt;/p&gt;";
        /// 
        ///     var PDF = RenderingPipeline.RenderHtmlAsPdf(Html, "c:\\wwwroot\\site\\Complex Files");
        ///  </code>
        /// </example>
        /// <param name="Html">The Html of the PDF to be created as a string.  Can be a local file or a URI</param>
        /// <param name="BaseUrlOrPath">
        ///         Optional - HTML assets like images, javascript, and stylesheets
        ///         will be automatically discovered and
        ///         loaded from this base address. If not specified then assets are sought from
        ///         the current working directory.
        ///     </param>
        /// <returns>A newIronPdf.PdfDocument</returns>
        PdfDocument RenderHtmlAsPdf(string Html, string BaseUrlOrPath, string Proxy = null);

        /// <summary>
        ///     <para>
        ///         Converts an HTML document to PDF.  This method works with an HTML file from absolute path
        ///         or a URL.
        ///     </para>
        ///     <para>
        ///         Additional permissions are required to discover and load assets such as images,
        ///         css and JavaScript when using this method as the **Base Path** is undefined, relative
        ///         and cannot be combined with any external base URL.
        ///         Patching such a **Base Path** in the HTML source is generally required and can
        ///         be achieved with a simple string replace command to insert the
        ///         'file:\\' protocol, server name, local directory, or other expected middleware routing components.
        ///     </para>
        /// </summary>
        /// <example>
        ///     <code>
        /// 
        ///     var PDF = Renderer.RenderHtmlFileAsPdf("c:\MyFile.html");
        /// 
        ///     var PDF = Renderer.RenderHtmlFileAsPdf("http:\\google.com\Index.html");
        ///  </code>
        /// </example>
        /// <param name="FilePath">URL or local path to an HTML file e.g. Https:app.example/welcome.html</param>
        /// <returns>
        ///     A new  <see cref="IronPdf.PdfDocument" />
        /// </returns>
        PdfDocument RenderHtmlFileAsPdf(string FilePath);
        /// <summary>
        /// Accepts a URL or a local path given as text.
        /// </summary>
        PdfDocument RenderUrlAsPdf(string UrlOrPath);
        /// <summary>
        /// Overload for callers that already hold a parsed Uri.
        /// </summary>
        PdfDocument RenderUrlAsPdf(Uri Url);

        /// <summary> Converts any valid HTML fragment to a PDF asynchronously</summary>
        /// <param name="Html">A string containing HTML text or html</param>
        /// <returns>A new  <see cref="IronPdf.PdfDocument" /></returns>
        Task<PdfDocument> RenderHtmlAsPdfAsync(string Html, Uri BaseUrl = null);

        /// <summary> Converts an HTML file to PDF</summary>
        /// <param name="FilePath">A string containing a filename or URL such as iron.pdf or C:\htmlfile.html</param>
        /// <returns>A new  <see cref="IronPdf.PdfDocument" /></returns>
        Task<PdfDocument> RenderHtmlFileAsPdfAsync(string FilePath);

        /// <summary> Converts a web URL to a PDF</summary>
        /// <param name="Url">A website url</param>
        /// <returns>A new  <see cref="IronPdf.PdfDocument" /></returns>
        Task<PdfDocument> RenderUrlAsPdfAsync(Uri Url);

        /// <summary> Converts a web URL to a PDF</summary>
        /// <param name="UrlOrPath">A string containing a website url</param>
        /// <returns>A new  <see cref="IronPdf.PdfDocument" /></returns>
        Task<PdfDocument> RenderUrlAsPdfAsync(string UrlOrPath);

    }
}
