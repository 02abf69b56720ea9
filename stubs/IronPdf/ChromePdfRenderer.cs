// Stand-in for IronPdf.ChromePdfRenderer: renders HTML to a PdfDocument through chromium
// (GrpcLayer/ChromeLayer.cs), then adds the table of contents and the headers and footers.
// No licence key is valid here, so every rendered page carries the unlicensed watermark.
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using IronPdf.GrpcLayer;
using IronPdf.Rendering;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace IronPdf
{
    public class ChromePdfRenderer
    {
        internal const string WatermarkText = "UNLICENSED - no valid licence key";

        public ChromePdfRenderOptions RenderingOptions { get; set; } = new ChromePdfRenderOptions();

        public PdfDocument RenderHtmlAsPdf(string html) => Task.Run(() => RenderHtmlAsPdfAsync(html)).GetAwaiter().GetResult();

        public async Task<PdfDocument> RenderHtmlAsPdfAsync(string html)
        {
            ChromePdfRenderOptions o = RenderingOptions;
            // Every paper size but Letter becomes 210 by 297 mm in this stub, while IronPdf lays
            // out each PdfPaperSize at its own size.
            var box = new PageBox
            {
                Width = o.PaperSize == PdfPaperSize.Letter ? 215.9 : 210,
                Height = o.PaperSize == PdfPaperSize.Letter ? 279.4 : 297,
                Top = o.MarginTop, Bottom = o.MarginBottom, Left = o.MarginLeft, Right = o.MarginRight,
            };
            bool contents = o.TableOfContents == TableOfContentsTypes.WithPageNumbers;
            byte[] data = await ChromeLayer.PrintAsync(Watermark(html), box, o.Timeout, o.WaitFor.Milliseconds, contents).ConfigureAwait(false);
            var pdf = new PdfDocument(data);
            if (contents)
                pdf = PdfDocument.Merge(await ContentsAsync(data, box, o).ConfigureAwait(false), pdf);

            Band header = o.HtmlHeader?.ToBand(o.MarginTop) ?? o.TextHeader?.ToBand(o.MarginTop);
            Band footer = o.HtmlFooter?.ToBand(o.MarginBottom) ?? o.TextFooter?.ToBand(o.MarginBottom);
            if (header != null || footer != null)
                await pdf.StampAsync(header, footer, o.MarginLeft, o.MarginRight, o.FirstPageNumber).ConfigureAwait(false);
            return pdf;
        }

        /// <summary>Unlicensed: a fixed element, which chromium repeats on every printed page.</summary>
        internal static string Watermark(string html)
        {
            if (License.IsLicensed)
                return html;
            const string mark = "<div style='position:fixed;top:40%;left:0;right:0;text-align:center;transform:rotate(-30deg);"
                + "font:bold 36px Arial,sans-serif;white-space:nowrap;color:rgba(200,0,0,0.4);z-index:2147483647;pointer-events:none'>"
                + WatermarkText + "</div>";
            int end = html.LastIndexOf("</body>", System.StringComparison.OrdinalIgnoreCase);
            return end < 0 ? html + mark : html.Insert(end, mark);
        }

        /// <summary>
        /// Renders the contents pages from the outline chromium wrote for the page's headings.
        /// Page numbers count the contents pages themselves and start at FirstPageNumber.
        /// </summary>
        private static async Task<PdfDocument> ContentsAsync(byte[] data, PageBox box, ChromePdfRenderOptions o)
        {
            var entries = new System.Collections.Generic.List<(int Level, string Title, int Page)>();
            using (var document = PdfReader.Open(new System.IO.MemoryStream(data), PdfDocumentOpenMode.Import))
            {
                var pages = document.Pages.Cast<PdfPage>().ToList();
                void Walk(PdfOutlineCollection outlines, int level)
                {
                    foreach (PdfOutline outline in outlines)
                    {
                        entries.Add((level, outline.Title, pages.IndexOf(outline.DestinationPage)));
                        Walk(outline.Outlines, level + 1);
                    }
                }
                Walk(document.Outlines, 0);
            }

            string Page(int offset) => string.Concat(entries.Select(e =>
                $"<div style='display:flex;margin:6px 0 6px {e.Level * 24}px'><span>{WebUtility.HtmlEncode(e.Title)}</span>"
                + "<span style='flex:1;border-bottom:1px dotted #777;margin:0 6px 4px'></span>"
                + $"<span>{(e.Page + offset).ToString(CultureInfo.InvariantCulture)}</span></div>"));
            string Html(int offset) => "<!DOCTYPE html><html><head><meta charset='utf-8'></head>"
                + "<body style='font-family:Arial,sans-serif;font-size:14px'><h1>Table of Contents</h1>" + Page(offset) + "</body></html>";

            // the contents may take more than one page: count them, then number the entries after them
            var first = new PdfDocument(await ChromeLayer.PrintAsync(Watermark(Html(o.FirstPageNumber + 1)), box, o.Timeout, 0, false).ConfigureAwait(false));
            int offset = o.FirstPageNumber + first.PageCount;
            return offset == o.FirstPageNumber + 1 ? first
                : new PdfDocument(await ChromeLayer.PrintAsync(Watermark(Html(offset)), box, o.Timeout, 0, false).ConfigureAwait(false));
        }
    }
}
