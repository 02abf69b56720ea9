namespace IronPdf.Extensions
{
    /// <summary>
    /// Decoder for bitmap image files.
    /// </summary>
    internal partial class BmpDecoder : ImageFormatHandler, IImageDecoder
    {
        /// <summary>
        /// The constructor takes no arguments and sets no state of its own.
        /// </summary>
        public BmpDecoder()
        {
        }
    }
}
