namespace IronPdf.Rendering.Abstractions
{
    /// <summary>
    /// Simulate a user browsing from a screen at a certain resolution.
    /// </summary>
    public interface IViewPort
    {
        /// <summary>
        /// Screen size in pixels that the page is laid out against, as if viewed on that display.
        /// </summary>
        int ViewPortHeight { get; set; }
        int ViewPortWidth { get; set; }
    }
}
