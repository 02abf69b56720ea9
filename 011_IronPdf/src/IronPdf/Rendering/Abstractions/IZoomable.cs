namespace IronPdf.Rendering.Abstractions
{
    /// <summary>
    /// Couples DPI resolution and quality of html rendering
    /// </summary>
    public interface IZoomable
    {
        /// <summary>
        /// Scale for the rendered HTML, which also sets the DPI resolution and output quality.
        /// </summary>
        int Zoom { get; set; }
    }
}
