/*
 * Provides the concrete PixelEncoderBase that the static Create factory builds from a width and a
 * height.
 */
namespace IronPdf.Extensions
{
    internal sealed class PixelEncoder : PixelEncoderBase
    {
        internal PixelEncoder(int width, int height)
        {
        }

        /// <summary>
        /// Returns the base type, so callers hold a PixelEncoderBase and reach only the members
        /// declared there and in ofotxc.
        /// </summary>
        public static PixelEncoderBase Create(int width, int height)
        {
            return new PixelEncoder(width, height);
        }
    }
}
