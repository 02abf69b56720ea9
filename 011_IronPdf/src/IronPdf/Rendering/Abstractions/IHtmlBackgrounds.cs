namespace IronPdf.Rendering.Abstractions
{
    /// <summary>
    /// Either Include or Omit page and element backgrounds.
    /// </summary>
    internal interface IHtmlBackgrounds
    {
        /// <summary>
        /// While false, HTML backgrounds will not be rendered into the PDF.
        /// </summary>
        bool PrintHtmlBackgrounds { get; set; }
    }
}
