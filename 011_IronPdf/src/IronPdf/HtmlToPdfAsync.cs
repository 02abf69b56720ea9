using IronPdf.Extensions;
using System;
using System.Threading.Tasks;

namespace IronPdf
{
    /// <summary>
    /// Converts HTML string to an efficient PDF document renderer with optional 
    /// loading of CSS styles and images.
    /// By default, all external resources like hosted CSS and images will be loaded.
    /// </summary>
    public class HtmlToPdfAsync : HtmlToPdf
    {
        /// <summary>
        /// Creates a new asynchronous HTML to PDF renderer.
        /// </summary>
        public HtmlToPdfAsync() : base(true)
        {
        }

        /// <summary>

        /// Converts an HTML string to a PDF document asynchronously .
        /// </summary>
        /// <param name="Html">A string containing Html</param>
        /// <param name="BaseUrl">The base Url to use for loading assets. e.g. Directory location of underlying files.</param>
        /// <param name="PrintOptions">
        /// Optional.  Ability to modify the PDF's printable page size via Media, Orientation, 
        /// Custom dimensions and include features to print like headers, footers, 
        /// page number or user-created Html Headers and Footers.
        /// </param>
        /// <returns>A new IronPdf.PdfDocument object.</returns>
        public static Task<PdfDocument> StaticRenderHtmlAsPdfAsync(string Html, string BaseUrl = null, PdfPrintOptions PrintOptions = null)
        {
            // Each call queues the blocking synchronous render on a thread-pool task. Exceptions
            // from the render come back through the returned task, not as a direct throw.
            return Task.Run<PdfDocument>(() => { return StaticRenderHtmlAsPdf(Html, BaseUrl, PrintOptions); });
        }
        /// <summary>
        /// Converts an Absolute URL to a PDF document asynchronously .
        /// Renders the PDF server-side using IronPdf's PDF printing system, allowing full excution of hosted CSS and Javascripts.
        /// Resources must be fully qualified with "http://" or "https://" i.e. not relative to the input file.
        /// </summary>
        /// <param name="Url">A string containing the URL to render.</param>
        /// <param name="PrintOptions">
        /// Optional.  Ability to modify the PDF's printable page size via Media, Orientation, 
        /// Custom dimensions and include features to print like headers, footers, 
        /// page number or user-created Html Headers and Footers.
        /// </param>
        /// <returns>A new IronPdf.PdfDocument object.</returns>
        public static Task<PdfDocument> StaticRenderUrlAsPdfAsync(string Url, PdfPrintOptions PrintOptions = null)
        {
            // The Url string is forwarded unchecked here, unlike the instance overload, which
            // validates it first.
            return Task.Run<PdfDocument>(() => { return HtmlToPdf.StaticRenderUrlAsPdf(Url, PrintOptions); });
        }

        /// <summary>
        /// Converts an HTML file to a PDF asynchronously. 
        /// Renders the PDF server-side using IronPdf's PDF printing system, allowing full excution of hosted CSS and Javascripts. 
        /// </summary>
        /// <param name="FilePath">A string containing the path to render.</param>
        /// <param name="PrintOptions">
        /// Optional.  Ability to modify the PDF's printable page size via Media, Orientation, 
        /// Custom dimensions and include features to print like headers, footers, 
        /// page number or user-created Html Headers and Footers.
        /// </param>
        /// <returns>A new IronPdf.PdfDocument object.</returns>
        public static Task<PdfDocument> StaticRenderHTMLFileAsPdfAsync(string FilePath, PdfPrintOptions PrintOptions = null)
        {
            return Task.Run<PdfDocument>(() => { return HtmlToPdf.StaticRenderHTMLFileAsPdf(FilePath, PrintOptions); });
        }

        /// <summary>
        /// Converts an Html string to a PDF document asynchronously .
        /// </summary>
        /// <param name="Html">A string containing Html</param>
        /// <param name="BaseUrl">The base Url to use for loading assets. e.g. Directory location of underlying files.</param>
        /// <returns>A new IronPdf.PdfDocument object.</returns>
        public Task<PdfDocument> RenderHtmlAsPdfAsync(string Html, Uri BaseUrl = null)
        {
            // A Uri base address is flattened to its AbsoluteUri string, and a null one stays
            // null, because the static HTML path takes the base as a string. This instance's
            // PrintOptions are read here, on the calling thread, before the task starts.
            return StaticRenderHtmlAsPdfAsync(Html, BaseUrl != null ? BaseUrl.AbsoluteUri : null, PrintOptions);
        }

        /// <summary>
        /// Converts an Absolute URL or path to a PDF document asynchronously .
        /// Renders the PDF server-side allowing full excution of hosted CSS and Javascripts.
        /// Resources must be fully qualified with "http://" or "https://" i.e. not relative to the input file.
        /// </summary>
        /// <param name="Url">A string containing the URL to render.</param>
        /// <returns>A new IronPdf.PdfDocument object.</returns>
        public Task<PdfDocument> RenderUrlAsPdfAsync(Uri Url)
        {
            // The check runs before Task.Run, so a null or relative Url throws synchronously to
            // the caller instead of surfacing as a faulted task. Url is null-tested first because
            // IsAbsoluteUri would otherwise throw on a null reference.
            if (Url == null || !Url.IsAbsoluteUri)
            {
                // With a null Url, string.Format renders the placeholder as empty text, so the
                // message reads "Url  does not appear to be fully qualified."
                throw new Exception(string.Format("Url {0} does not appear to be fully qualified.", Url));

            }
            // The URL path passes LoginCredentials; the static URL and file paths and the HTML
            // string path pass only print options, so login details reach the renderer only
            // through this overload.
            return Task.Run<PdfDocument>(() => { return HtmlToPdf.StaticRenderUrlAsPdf(Url, this.PrintOptions, this.LoginCredentials); });
        }

        /// <summary>
        /// Converts an HTML file to a PDF document asynchronously .
        /// Renders the PDF server-side allowing full excution of hosted CSS and Javascripts.
        /// </summary>
        /// <param name="FilePath">A string containing the path to render.</param>
        /// <returns>A new IronPdf.PdfDocument object.</returns>
        public Task<PdfDocument> RenderHTMLFileAsPdfAsync(string FilePath)
        {
            // Only this instance's PrintOptions are forwarded; LoginCredentials are not passed for
            // local files.
            return StaticRenderHTMLFileAsPdfAsync(FilePath, PrintOptions);
        }
    }
}
