/*
 * Internal twin of IAcroForms, carrying the same single read-write CreatePdfFormsFromHtml flag.
 */
namespace IronPdf.Rendering.Abstractions
{
    internal interface IHtmlForms
    {
        bool CreatePdfFormsFromHtml { get; set; }
    }
}
