namespace IronPdf.Rendering.Abstractions
{
    /// <summary>
    /// Define javascript rendering and performance settings
    /// </summary>
    public interface IJavascript
    {
        bool EnableJavaScript { get; set; }
        /// <summary>
        /// Time to wait before capture, so scripts can finish changing the page.
        /// </summary>
        int RenderDelay { get; set; }
    }
}
