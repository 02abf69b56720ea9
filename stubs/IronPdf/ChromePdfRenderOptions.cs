// Stand-in for IronPdf's render options: what ChromePdfRenderer hands to chromium.
// Margins and header/footer heights are in millimetres, Timeout in seconds.
using IronPdf.Rendering;

namespace IronPdf
{
    public class ChromePdfRenderOptions
    {
        public int Timeout { get; set; } = 60;
        public double MarginTop { get; set; } = 10;
        public double MarginBottom { get; set; } = 10;
        public double MarginLeft { get; set; } = 10;
        public double MarginRight { get; set; } = 10;
        public PdfPaperSize PaperSize { get; set; } = PdfPaperSize.A4;
        public int FirstPageNumber { get; set; } = 1;
        public TextHeaderFooter TextHeader { get; set; }
        public TextHeaderFooter TextFooter { get; set; }
        public HtmlHeaderFooter HtmlHeader { get; set; }
        public HtmlHeaderFooter HtmlFooter { get; set; }
        public WaitFor WaitFor { get; } = new WaitFor();
        public TableOfContentsTypes TableOfContents { get; set; }
    }

    public class WaitFor
    {
        internal int Milliseconds;

        /// <summary>Lets the page's scripts run this long after loading before the page is printed.</summary>
        public void JavaScript(int milliseconds) => Milliseconds = milliseconds;
    }

    public enum TableOfContentsTypes
    {
        None,
        WithPageNumbers
    }
}
