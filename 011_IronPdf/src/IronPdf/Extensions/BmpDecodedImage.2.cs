/*
 * Holds what one decode produces: packed pixel rows, an optional transparency mask, an optional
 * encoded copy of the pixels and a packed palette, each array kept beside a separately stored
 * length. BmpImage creates it with the decoding options, and BmpImageData.DecodeIndexed fills it
 * through the internal setters. Palette and PaletteLength are the only properties with public
 * setters.
 */
namespace IronPdf.Extensions
{
    internal class BmpDecodedImage : wwblnw
    {
        private byte[] data;

        private int dataLength;

        private byte[] maskData;

        private int maskDataLength;

        private byte[] pixelData;

        private byte[] encodedPixelData;

        private int pixelDataLength;

        private int encodedPixelDataLength;

        private byte[] palette;

        private int paletteLength;

        /// <summary>
        /// Set only through the constructor; DecodeIndexed reads a flag under it to decide whether
        /// to attempt EncodedPixelData.
        /// </summary>
        internal readonly wwblff Options;

        /// <summary>
        /// Stays 0 unless DecodeIndexed sets it to 1 or -1 for the dulxbi(1) depth, based on an
        /// empty palette or on which of two fixed two-color patterns the palette matches.
        /// </summary>
        public int MonochromeOrder;

        public bool IsGrayscale;

        /// <summary>
        /// 0 when only PixelData holds pixels, -1 when EncodedPixelData was also produced.
        /// </summary>
        public int EncodingMode;

        /// <summary>
        /// True when the transparent palette entries form more than one index run; MaskData then
        /// covers only the first run.
        /// </summary>
        public bool HasDisjointTransparency;

        public byte[] Data
        {
            get
            {
                return data;
            }
            internal set
            {
                data = value;
            }
        }

        public int DataLength
        {
            get
            {
                return dataLength;
            }
            internal set
            {
                dataLength = value;
            }
        }

        /// <summary>
        /// Stays null unless some palette entry was flagged transparent.
        /// </summary>
        public byte[] MaskData
        {
            get
            {
                return maskData;
            }
            internal set
            {
                maskData = value;
            }
        }

        public int MaskDataLength
        {
            get
            {
                return maskDataLength;
            }
            internal set
            {
                maskDataLength = value;
            }
        }

        public byte[] PixelData
        {
            get
            {
                return pixelData;
            }
            internal set
            {
                pixelData = value;
            }
        }

        public byte[] EncodedPixelData
        {
            get
            {
                return encodedPixelData;
            }
            internal set
            {
                encodedPixelData = value;
            }
        }

        public int PixelDataLength
        {
            get
            {
                return pixelDataLength;
            }
            internal set
            {
                pixelDataLength = value;
            }
        }

        public int EncodedPixelDataLength
        {
            get
            {
                return encodedPixelDataLength;
            }
            internal set
            {
                encodedPixelDataLength = value;
            }
        }

        public byte[] Palette
        {
            get
            {
                return palette;
            }
            set
            {
                palette = value;
            }
        }

        public int PaletteLength
        {
            get
            {
                return paletteLength;
            }
            set
            {
                paletteLength = value;
            }
        }

        /// <summary>
        /// Private, so other code must supply options.
        /// </summary>
        private BmpDecodedImage()
        {
        }

        internal BmpDecodedImage(wwblff options)
        {
            Options = options;
        }
    }
}
