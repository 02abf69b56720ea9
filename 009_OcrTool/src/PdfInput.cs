/*
 * Pairs a loaded PDF with the DPI its pages are rendered at. The path constructors load the file
 * at once; the parameterless one leaves a null document and 0 DPI.
 */
namespace OcrTool;

using IronPdf;
using IronPdf.Rendering;

public struct PdfInput
{
    public PdfDocument document;
    public int targetDPI;

    public PdfInput()
    {
        document = null;
        targetDPI = 0;
    }
    public PdfInput(string pdfPath)
    {
        document = PdfDocument.FromFile(pdfPath);
        targetDPI = 200;
    }
    public PdfInput(string pdfPath, int targetDPI)
    {
        document = PdfDocument.FromFile(pdfPath);
        this.targetDPI = targetDPI;
    }
}
