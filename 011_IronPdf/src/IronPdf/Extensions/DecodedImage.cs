/*
 * Holds the output of BitmapDecoder: pixel bytes, an optional compressed copy, alpha and mask
 * planes, a palette and flags such as grayscale, polarity and encoding mode. Each array has a
 * matching length property set alongside it, and the settings passed at construction decide
 * whether compression is attempted.
 */
namespace IronPdf.Extensions
{
    class DecodedImage : rtmahi
    {
        /// <summary>
        /// Callers must go through the settings constructor, because DecodeIndexed reads Settings.
        /// </summary>
        private DecodedImage()
        {
        }

        internal DecodedImage(rtlzzd settings)
        {
            Settings = settings;
        }

        byte[] alphaData;
        /// <summary>
        /// Buffer setters are internal so only code in this assembly fills them, whereas Palette
        /// and PaletteLength have public setters.
        /// </summary>
        public byte[] AlphaData { get => alphaData; internal set => alphaData = value; }
        int alphaDataLength;
        public int AlphaDataLength { get => alphaDataLength; internal set => alphaDataLength = value; }
        byte[] maskData;
        public byte[] MaskData { get => maskData; internal set => maskData = value; }
        int maskDataLength;
        public int MaskDataLength { get => maskDataLength; internal set => maskDataLength = value; }
        byte[] imageData;
        public byte[] ImageData { get => imageData; internal set => imageData = value; }
        byte[] compressedData;
        public byte[] CompressedData { get => compressedData; internal set => compressedData = value; }
        int imageDataLength;
        public int ImageDataLength { get => imageDataLength; internal set => imageDataLength = value; }
        int compressedDataLength;
        public int CompressedDataLength { get => compressedDataLength; internal set => compressedDataLength = value; }

        byte[] palette;
        public byte[] Palette { get => palette; set => palette = value; }
        int paletteLength;
        public int PaletteLength { get => paletteLength; set => paletteLength = value; }
        /// <summary>
        /// Readonly, and fixed once the constructor has run.
        /// </summary>
        internal readonly rtlzzd Settings;
        public int Polarity;
        public bool IsGrayscale;

        public int EncodingMode;
        public bool HasScatteredTransparency;

    }
}
