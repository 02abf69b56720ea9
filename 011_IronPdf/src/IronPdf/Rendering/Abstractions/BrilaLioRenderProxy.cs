namespace IronPdf.Rendering.Abstractions
{
    /// <summary>
    /// Multi-target-friendly proxy for a class which contains extended functionality around a <see cref="IRenderer"/>.
    /// </summary>
    /// <typeparam name="T">A custom <see cref="BrilaLioRenderOptions"/> implementation.</typeparam>
    /// <typeparam name="U">A custom <see cref="IHttpLoginCredentials"/> implementation.</typeparam>
    public interface BrilaLioRenderProxy<T, U> : IRenderer
        where T : BrilaLioRenderOptions
        where U : IHttpLoginCredentials
    {
        /// <summary>
        /// Render Options, also inherited as ChromePdfRenderer.RenderingOptions.
        /// </summary>
        T RenderingOptions { get; set; }
    
        /// <summary>
        /// Logged Session Context, also inherited as ChromePdfRenderer.LoginCredentials.
        /// </summary>
        U LoginCredentials { get; set; }

    }
}
