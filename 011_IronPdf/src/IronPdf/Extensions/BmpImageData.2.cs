/*
 * Carries one decoded bitmap out of BmpSource.DecodeIndexed: packed pixel rows, an optional
 * encoded 1-bit stream, a palette, an optional transparency mask, and flags that describe them.
 * DecodeIndexed sets each array's length field from that array's Length.
 */
namespace IronPdf.Extensions
{
    internal sealed class BmpImageData : jbzaeg
    {
        private byte[] alphaData;
        private int    alphaLength;
        private byte[] maskData;
        private int    maskLength;
        private byte[] imageData;
        private byte[] encodedData;
        private int    imageLength;
        private int    encodedLength;
        private byte[] palette;
        private int    paletteLength;

        /// <summary>
        /// Decoder options given at construction; DecodeIndexed reads Options.jskdky.svqbjx to
        /// decide whether to build EncodedData.
        /// </summary>
        internal readonly jbyzvj Options;

        /// <summary>
        /// Set by DecodeIndexed for 1-bit images: 1 when there is no palette or it matches the
        /// first pattern, -1 for the reversed pattern, otherwise 0.
        /// </summary>
        public int  MonochromeOrder;
        public bool IsGrayscale;
        /// <summary>
        /// -1 when EncodedData holds a stream from jbzaal.yhufxe, otherwise 0.
        /// </summary>
        public int  EncodingMode;
        /// <summary>
        /// True when the transparent palette entries are not one consecutive run; MaskData covers
        /// only the first run.
        /// </summary>
        public bool TransparencyNotContiguous;

        private BmpImageData()
        {
        }

        internal BmpImageData(jbyzvj options) => Options = options;

        public byte[] AlphaData
        {
            get { return alphaData; }
            internal set { alphaData = value; }
        }

        public int AlphaLength
        {
            get { return alphaLength; }
            internal set { alphaLength = value; }
        }

        public byte[] MaskData
        {
            get { return maskData; }
            internal set { maskData = value; }
        }

        public int MaskLength
        {
            get { return maskLength; }
            internal set { maskLength = value; }
        }

        public byte[] ImageData
        {
            get { return imageData; }
            internal set { imageData = value; }
        }

        public byte[] EncodedData
        {
            get { return encodedData; }
            internal set { encodedData = value; }
        }

        public int ImageLength
        {
            get { return imageLength; }
            internal set { imageLength = value; }
        }

        public int EncodedLength
        {
            get { return encodedLength; }
            internal set { encodedLength = value; }
        }

        public byte[] Palette
        {
            get { return palette; }
            set { palette = value; }
        }

        public int PaletteLength
        {
            get { return paletteLength; }
            set { paletteLength = value; }
        }
    }
}
