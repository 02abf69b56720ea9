namespace IronPdf.Rendering.Abstractions
{
    /// <summary>
    /// Define How IronPdf will interpret your Html CSS
    /// </summary>
    public interface ICssMediaType
    {
        /// <summary>
        /// Selects which CSS media rules apply when the HTML is laid out.
        /// </summary>
        PdfCssMediaType CssMediaType { get; set; }
    }
}
