/*
 * Holds the fields of a decoded raster image: pixel and mask buffers, each with its own length
 * field, plus palette, transparency, dimensions, colour profile bytes, and format values such as
 * bits per pixel, row order, compression and alpha. RasterImageInfo.tajedt creates an instance
 * with its settings and passes it to the source's rekvnn to be filled. The length fields are
 * stored apart from their arrays, and nothing here keeps the two in step.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// The IMG parameters.
    /// </summary>
    internal class RasterImageData : jydawj
    {
        private byte[] pixelData;
        private int pixelDataLength;
        private byte[] maskData;
        private int maskDataLength;
        private byte[] palette;
        private byte[] transparency;
        private int width;
        private int height;
        private byte[] profileData;
        private int profileDataLength;
        
        /// <summary>
        /// Set only by the constructor that takes settings. The private parameterless constructor
        /// leaves it null.
        /// </summary>
        internal readonly jydans Settings;
        public int BitsPerPixel;
        public bool IsTopDown;
        public int Compression;
        
        public bool HasAlpha;

        private RasterImageData() { }

        internal RasterImageData(jydans settings) { Settings = settings; }

        public byte[] PixelData
        {
            get => pixelData;
            internal set => pixelData = value;
        }
        public int PixelDataLength
        {
            get => pixelDataLength;
            internal set => pixelDataLength = value;
        }

        public byte[] MaskData
        {
            get => maskData;
            internal set => maskData = value;
        }
        public int MaskDataLength
        {
            get => maskDataLength;
            internal set => maskDataLength = value;
        }
        
        public byte[] Palette
        {
            get => palette;
            internal set => palette = value;
        }
        
        public byte[] Transparency
        {
            get => transparency;
            internal set => transparency = value;
        }
        
        public int Width
        {
            get => width;
            internal set => width = value;
        }
        public int Height
        {
            get => height;
            internal set => height = value;
        }

        /// <summary>
        /// Unlike the other buffers, the profile data and its length have public setters.
        /// </summary>
        public byte[] ProfileData
        {
            get => profileData;
            set => profileData = value;
        }
        
        public int ProfileDataLength
        {
            get => profileDataLength;
            set => profileDataLength = value;
        }
    }
}
