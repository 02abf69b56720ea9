/*
 * Outcome codes that FlattenPages returns in its result list.
 */
namespace IronPdf.Engines.Pdfium
{
    internal enum  PdfFlattenResults
    {
        Failed = 0,
        Successful = 1,
        NoChange = 2
    }
}
