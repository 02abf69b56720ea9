/*
 * Turns a System.Drawing image into base64 text, saving it in its own encoded format when an
 * installed encoder matches it and as BMP otherwise.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
namespace IronPdf.Extensions
{
    internal static class ImageExtensions
    {
        static string GetMimeType(ImageFormat format)
        {
            // First throws when no installed encoder has the format's GUID, and that exception
            // sends ToEmbeddableImage to its BMP branch.
            return ImageCodecInfo.GetImageEncoders().First(codec => codec.FormatID == format.Guid).MimeType;
        }
        public static string ToEmbeddableImage(Image image, bool useFallbackImage = false)
        {
            string contentType = default;
            ImageFormat format = default;
            var memoryStream = new MemoryStream();
            if (useFallbackImage)
            {
                contentType = "";
                format = ImageFormat.Bmp;
            }
            else
            {
                try
                {
                    contentType = GetMimeType(image.RawFormat);
                    format = image.RawFormat;
                }
                catch
                {
                    contentType = "";
                    format = ImageFormat.Bmp;
                }
            }
            // The image is re-encoded with the chosen format, so the base64 text holds a complete
            // encoded image file, not raw pixels.
            image.Save(memoryStream, format);
            string embeddableImgBase64 = Convert.ToBase64String(memoryStream.ToArray());
            return "" + contentType + "" + embeddableImgBase64;
        }
    }
}
