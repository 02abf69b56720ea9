/*
 * Implements IFormFieldAnnotation as a settable property bag. It holds a form field's page,
 * position, size, flags and scripts, along with the client, document id and object number that tie
 * it to a document.
 */
using IronSoftware;
using IronSoftware.Forms;
using IronSoftware.Pdfium;

namespace IronPdf.GrpcLayer.Converters;

internal class TempIFormFieldAnnotation : IFormFieldAnnotation
{
    /// <summary>
    /// Returns a new empty list on every read, so anything added to it is lost.
    /// </summary>
    public List<string> Appearances => new();
    public string AppearanceState { get; set; }
    public string Javascript { get; set; }
    public PdfAnnotationFlags AnnotationFlags { get; set; }
    public IFormFieldObject FormField { get; set; }
    public string OnAppearance { get; set; }
    public int PageIndex { get; set; }
    public double X { get; set; }
    public double Y { get; set; }
    public double Width { get; set; }
    public double Height { get; set; }
    public BrilaLioClient Client { get; set; }
    public BrilaLioDocumentId PdfDocumentId { get; set; }
    public uint ObjNum { get; set; }
}
