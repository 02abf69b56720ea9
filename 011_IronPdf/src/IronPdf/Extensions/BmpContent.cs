/*
 * Holds the output of decoding one bitmap: pixel, compressed-pixel, alpha, mask and palette
 * buffers, each paired with its own length, plus format flags. BmpImage.LoadContent creates an
 * instance with the image options, hands it to BmpSource.Decode to fill, then returns it as
 * ImageContent.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Decoded content of a bitmap image.
    /// </summary>
    internal class BmpContent : ImageContent
    {
        private byte[] pixels;
        /// <summary>
        /// Each length is stored apart from its array and is not computed from it, so a setter
        /// changes only its own value and a buffer and its count must be set together.
        /// </summary>
        private int pixelsLength;
        private byte[] compressedPixels;
        private int compressedPixelsLength;
        private byte[] alpha;
        private int alphaLength;
        private byte[] mask;
        private int maskLength;
        private byte[] palette;
        private int paletteLength;

        public bool TransparencyNotContiguous;
        public int MonochromePolarity;
        public int CompressionMarker;
        public bool IsGrayPalette;

        internal readonly ImageOptions Options;

        /// <summary>
        /// Kept private, so code outside this class must use the constructor that supplies options;
        /// an instance made here leaves Options null.
        /// </summary>
        private BmpContent()
        {
        }

        internal BmpContent(ImageOptions options) => Options = options;

        public byte[] Pixels
        {
            get => pixels;
            internal set => pixels = value;
        }

        public int PixelsLength
        {
            get => pixelsLength;
            internal set => pixelsLength = value;
        }

        public byte[] CompressedPixels
        {
            get => compressedPixels;
            internal set => compressedPixels = value;
        }

        public int CompressedPixelsLength
        {
            get => compressedPixelsLength;
            internal set => compressedPixelsLength = value;
        }

        public byte[] Alpha
        {
            get => alpha;
            internal set => alpha = value;
        }

        public int AlphaLength
        {
            get => alphaLength;
            internal set => alphaLength = value;
        }

        public byte[] Mask
        {
            get => mask;
            internal set => mask = value;
        }

        public int MaskLength
        {
            get => maskLength;
            internal set => maskLength = value;
        }

        public byte[] Palette
        {
            get => palette;
            set => palette = value;
        }

        public int PaletteLength
        {
            get => paletteLength;
            set => paletteLength = value;
        }
    }
}
