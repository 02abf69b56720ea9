/*
 * Flattening mode passed to FlattenPages: Normal or Print.
 */
namespace IronPdf.Engines.Pdfium
{
    internal enum PdfFlattenStyles
    {
        Normal = 0,
        Print = 1
    }
}
