/*
 * Renders each HTML string to PDF with IronPDF, merges the results in list order, stamps a
 * page-number footer on every page and saves the file. The license key is set globally first, and
 * cancellation is checked only once, before rendering starts.
 */
namespace PDFExporter
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using IronPdf;

    public class IronPDFWrapper
    {
        private const int PdfRenderTimeout = 600;

        private static readonly string Base64 = string.Empty; // Base64 license key
        private static readonly string LicenseKey = Encoding.UTF8.GetString(System.Convert.FromBase64String(Base64));

        public static async Task ExportPDF(string path, List<string> htmlList, CancellationToken token)
        {
            IronPdf.License.LicenseKey = LicenseKey;

            // Footers are added after merging, so {page} and {total-pages} count across the whole
            // merged document.
            string footerHtml = "<div style=\"text-align:right\"><i>{page} of {total-pages}<i></div>";

            HtmlHeaderFooter pageFooter = new HtmlHeaderFooter()
            {
                HtmlFragment = footerHtml
            };

            ChromePdfRenderer renderer = new ChromePdfRenderer();
            renderer.RenderingOptions.Timeout = PdfRenderTimeout;

            // Check for task cancellation
            token.ThrowIfCancellationRequested();

            PdfDocument mergePdf = PdfDocument.Merge(htmlList.Select(html => renderer.RenderHtmlAsPdf(html)).ToList());
            mergePdf.AddHtmlFooters(pageFooter);

            mergePdf.SaveAs(path, false);
        }
    }
}
