namespace IronPdf.Extensions
{
    /// <summary>
    /// Exposes a pixel buffer for a struct pixel type constrained to fvebau&lt;TPixel&gt;.
    /// </summary>
    internal interface IPixelSource<TPixel> where TPixel : struct, fvebau<TPixel>
    {
        fvebga<TPixel> PixelBuffer { get; }
    }
}
