using System.Drawing.Imaging;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Extensions for ImageFormat
    /// </summary>
    internal static class ImageFormatExtension
    {
        /// <summary>
        /// Get the content type from ImageFormat
        /// </summary>
        static string GetContentTypeFromImageFormat (ImageFormat imageFormat)
        {
            // First throws InvalidOperationException when no installed encoder matches the format,
            // such as a format with no encoder.
            return ImageCodecInfo.GetImageEncoders().First(encoder => encoder.FormatID == imageFormat.Guid).MimeType;

        }
    }
}
