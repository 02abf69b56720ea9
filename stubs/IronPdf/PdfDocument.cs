// Stand-in for IronPdf.PdfDocument: a PDF file held in memory. PDFsharp merges, counts and
// overlays pages; headers and footers are rendered by chromium and stamped page by page;
// poppler's pdftoppm turns pages into bitmaps, for display and for System.Drawing.Printing.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using IronPdf.GrpcLayer;
using IronSoftware.Drawing;
using PdfSharp.Drawing;
using PdfSharp.Pdf.IO;
using Sharp = PdfSharp.Pdf;

namespace IronPdf
{
    public class PdfDocument : IDisposable
    {
        private byte[] data;

        internal PdfDocument(byte[] data) => this.data = data;

        public static PdfDocument FromFile(string path)
        {
            var document = new PdfDocument(File.ReadAllBytes(path));
            _ = document.PageCount; // a file that is no PDF fails here
            return document;
        }

        public int PageCount
        {
            get
            {
                using (Sharp.PdfDocument document = Open(PdfDocumentOpenMode.Import))
                    return document.PageCount;
            }
        }

        /// <summary>The pages of every document, in the order given.</summary>
        public static PdfDocument Merge(IEnumerable<PdfDocument> documents)
        {
            using (var merged = new Sharp.PdfDocument())
            {
                foreach (PdfDocument document in documents)
                    using (Sharp.PdfDocument source = document.Open(PdfDocumentOpenMode.Import))
                        foreach (Sharp.PdfPage page in source.Pages)
                            merged.AddPage(page);
                return new PdfDocument(Bytes(merged));
            }
        }

        public static PdfDocument Merge(PdfDocument first, PdfDocument second) => Merge(new[] { first, second });

        /// <summary>Stamps the footer on every page, numbering the pages of this whole document from 1.</summary>
        public void AddHtmlFooters(HtmlHeaderFooter footer) =>
            Task.Run(() => StampAsync(null, footer.ToBand(new ChromePdfRenderOptions().MarginBottom), 10, 10, 1)).GetAwaiter().GetResult();

        /// <summary>Writes the whole document; the second argument is accepted and changes nothing.</summary>
        public void SaveAs(string path, bool incremental = false) => File.WriteAllBytes(path, data);

        /// <summary>One page (index from 0) as a bitmap at the given resolution, through pdftoppm.</summary>
        public AnyBitmap PageToBitmap(int pageIndex, int dpi)
        {
            string folder = Path.Combine(Path.GetTempPath(), "pages-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                string pdf = Path.Combine(folder, "in.pdf");
                File.WriteAllBytes(pdf, data);
                int page = pageIndex + 1;
                Run("pdftoppm", $"-png -singlefile -r {dpi} -f {page} -l {page} \"{pdf}\" \"{Path.Combine(folder, "page")}\"");
                return AnyBitmap.FromFile(Path.Combine(folder, "page.png"));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// A PrintDocument for the printer named in its settings: each PDF page, rasterised at
        /// up to 300 dpi, is drawn to fit the printed page.
        /// </summary>
        public PrintDocument GetPrintDocument()
        {
            var print = new PrintDocument { DocumentName = "PDF document" };
            int next = 0, count = 0;
            print.BeginPrint += (sender, e) => { next = 0; count = PageCount; };
            print.PrintPage += (sender, e) =>
            {
                int dpi = Math.Min(300, Math.Max(72, e.PageSettings.PrinterResolution.X));
                using (Bitmap page = PageToBitmap(next, dpi))
                {
                    System.Drawing.Rectangle bounds = e.PageBounds;
                    float scale = Math.Min((float)bounds.Width / page.Width, (float)bounds.Height / page.Height);
                    e.Graphics.DrawImage(page, 0, 0, page.Width * scale, page.Height * scale);
                }
                e.HasMorePages = ++next < count;
            };
            return print;
        }

        /// <summary>Prints every page on the named printer; no dialog is shown either way.</summary>
        public void Print(string printerName, bool showDialog)
        {
            PrintDocument print = GetPrintDocument();
            print.PrinterSettings.PrinterName = printerName;
            print.Print();
        }

        public void Dispose() => data = null;

        /// <summary>
        /// Renders the header and footer of every page through chromium, on pages the size of
        /// this document's first page, and overlays them. {page} counts from firstPageNumber.
        /// </summary>
        internal async Task StampAsync(Band header, Band footer, double left, double right, int firstPageNumber)
        {
            double width, height;
            int count;
            using (Sharp.PdfDocument document = Open(PdfDocumentOpenMode.Import))
            {
                count = document.PageCount;
                width = document.Pages[0].Width.Millimeter;
                height = document.Pages[0].Height.Millimeter;
            }

            Func<double, string> mm = value => value.ToString("0.###", CultureInfo.InvariantCulture) + "mm";
            var html = new StringBuilder("<!DOCTYPE html><html><head><meta charset='utf-8'><style>")
                .Append("body{margin:0;font-family:Arial,sans-serif}")
                .Append($".p{{position:relative;overflow:hidden;width:{mm(width)};height:{mm(height - 0.5)}}}.p+.p{{break-before:page}}")
                .Append($".b{{position:absolute;left:{mm(left)};right:{mm(right)};box-sizing:border-box;display:flex;flex-direction:column;justify-content:center}}")
                .Append("</style></head><body>");
            DateTime now = DateTime.Now;
            for (int i = 0; i < count; i++)
            {
                string Fill(Band band) => band.Html.Replace("{page}", (firstPageNumber + i).ToString(CultureInfo.InvariantCulture))
                    .Replace("{total-pages}", (firstPageNumber + count - 1).ToString(CultureInfo.InvariantCulture))
                    .Replace("{date}", now.ToShortDateString()).Replace("{time}", now.ToShortTimeString());
                html.Append("<div class='p'>");
                if (header != null)
                    html.Append($"<div class='b' style='top:0;height:{mm(header.Height)}{(header.Divider ? ";border-bottom:1px solid #888" : "")}'>{Fill(header)}</div>");
                if (footer != null)
                    html.Append($"<div class='b' style='bottom:0;height:{mm(footer.Height)}{(footer.Divider ? ";border-top:1px solid #888" : "")}'>{Fill(footer)}</div>");
                html.Append("</div>");
            }
            html.Append("</body></html>");

            byte[] stamps = await ChromeLayer.PrintAsync(html.ToString(), new PageBox { Width = width, Height = height }, 60, 0, false).ConfigureAwait(false);
            using (Sharp.PdfDocument document = Open(PdfDocumentOpenMode.Modify))
            using (XPdfForm form = XPdfForm.FromStream(new MemoryStream(stamps)))
            {
                for (int i = 0; i < count && i < form.PageCount; i++)
                {
                    form.PageNumber = i + 1;
                    Sharp.PdfPage page = document.Pages[i];
                    using (XGraphics graphics = XGraphics.FromPdfPage(page, XGraphicsPdfPageOptions.Append))
                        graphics.DrawImage(form, 0, 0, page.Width.Point, page.Height.Point);
                }
                data = Bytes(document);
            }
        }

        private Sharp.PdfDocument Open(PdfDocumentOpenMode mode) => PdfReader.Open(new MemoryStream(data), mode);

        private static byte[] Bytes(Sharp.PdfDocument document)
        {
            using (var stream = new MemoryStream())
            {
                document.Save(stream, false);
                return stream.ToArray();
            }
        }

        private static void Run(string program, string arguments)
        {
            using (Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardError = true }))
            {
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new IOException($"{program} failed ({process.ExitCode}): {error}");
            }
        }
    }
}
