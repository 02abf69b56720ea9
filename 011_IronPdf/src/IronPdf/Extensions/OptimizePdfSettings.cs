/*
 * Holds integer codes for image compression kinds and byte codes for image subsampling modes used
 * in PDF optimization settings, plus a range check for subsampling codes.
 */
using System;

#nullable enable
namespace IronPdf.Extensions
{
    /// <summary>
    /// PDF Optimization Image Compression Type
    /// </summary>
    internal abstract class PdfOptimizeImageCompression
    {
        protected PdfOptimizeImageCompression()
        {
        }

        /// <summary>
        /// Compression codes run consecutively from 0 to 7.
        /// </summary>
        public const int Lossless = 0;

        public const int Indexed = 1;

        public const int FlateDecode = 2;

        public const int ZeroPixelRemoval = 3;

        public const int BitmapBilinear = 4;

        public const int BitmapNearestNeighbour = 5;

        public const int Jbig2 = 6;

        public const int Jpeg2000 = 7;
    }

    /// <summary>
    /// PDF Optimization Image Subsampling Type
    /// </summary>
    internal abstract class PdfOptimizeImageSubsampling
    {
        protected PdfOptimizeImageSubsampling()
        {
        }

        public const byte Default = 0;

        public const byte SubsampleToColorComponentBits = 1;

        public static bool IsDefined(byte value)
        {
            // Byte is unsigned, so only the upper bound needs checking: 0 and 1 return true, while
            // 2 or 255 return false.
            return value <= SubsampleToColorComponentBits;
        }
    }
}
