/*
 * Chooses whether page image extraction returns the plain bitmap or a rendered one.
 */
namespace IronPdf.Engines.Pdfium
{
    internal enum PdfImageExtractionOptions
    {
        GetBitmap = 0,
        GetRenderedBitmap  =1
    }
}
