namespace IronPdf.Rendering.Abstractions
{
    /// <summary>
    /// Converts AcroForms in Html into user fillable PdfFormFields in the new PDF
    /// </summary>
    public interface IAcroForms
    {
        /// <summary>
        /// When true, HTML form inputs become fillable PDF form fields.
        /// </summary>
        bool CreatePdfFormsFromHtml { get; set; }
    }
}
