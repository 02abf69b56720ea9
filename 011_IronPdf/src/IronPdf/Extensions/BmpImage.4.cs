namespace IronPdf.Extensions
{
    /// <summary>
    /// A bitmap image whose content is decoded on demand.
    /// </summary>
    internal class BmpImage : DecodedImage
    {
        public BmpImage(IImageDecoder decoder, BmpSource source, ImageOptions options) : base(decoder, source, options)
        {
        }

        /// <summary>
        /// Each call decodes the source again into a new content object, so callers that need the
        /// result more than once should keep it.
        /// </summary>
        internal override ImageContent LoadContent()
        {
            // The cast assumes this image was built with a BmpSource, which the constructor
            // requires.
            BmpSource source = (BmpSource)Source;
            BmpContent content = new BmpContent(Options);
            source.Decode(content);
            return content;
        }
    }
}
