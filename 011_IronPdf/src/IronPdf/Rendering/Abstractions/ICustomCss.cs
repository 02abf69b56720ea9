namespace IronPdf.Rendering.Abstractions
{
    /// <summary>
    /// Inject custom css stylesheet
    /// </summary>
    public interface ICustomCss
    {
        /// <summary>
        /// Address of an extra stylesheet applied to the rendered HTML.
        /// </summary>
        string CustomCssUrl { get; set; }
    }
}
