/*
 * Value of BrilaLioDocumentId.Type, whose id also carries a NativeId and a RemoteId.
 */
namespace IronPdf
{
    public enum PdfDocumentType
    {
        Native = 0,
        Remote = 1
    }
}
