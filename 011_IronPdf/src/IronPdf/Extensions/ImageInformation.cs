/*
 * Holds an imported image's pixel size, resolution and pixel format as plain mutable fields, which
 * the code that owns the instance fills in.
 */
namespace IronPdf.Extensions
{
    internal class ImageInformation
    {
        internal enum ImageFormat
        {
            Standard,
            Grayscale,
            Jpeg,
            JpegGrayscale,
            JpegRgbw,
            JpegCmyk,
            Palette1,
            Palette4,
            Palette8
        }

        internal uint Width;

        internal uint Height;

        /// <summary>
        /// The per-inch and per-meter fields are stored separately, and nothing here keeps them
        /// consistent with each other.
        /// </summary>
        internal decimal HorizontalDpi;

        internal decimal VerticalDpi;

        internal decimal HorizontalDpm;

        internal ImageInformation.ImageFormat Format;

        internal decimal VerticalDpm;

        internal decimal DefaultDpi;

        internal decimal DefaultDpm;

        internal uint ColorsUsed;
    }
}
