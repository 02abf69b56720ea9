// Stand-in for IronPdf.Rendering.PdfPaperSize: the paper sizes the callers choose.
namespace IronPdf.Rendering
{
    public enum PdfPaperSize
    {
        A4,
        Letter
    }
}
