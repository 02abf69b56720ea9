using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Adds helper methods for the <see cref="Image"/> class.
    /// </summary>
    internal static class ImageDataUriExtensions
    {

      /// <summary>
        /// Determines the mime type of the specified image format.
        /// </summary>
        /// <param name="format">The image format</param>
        /// <returns>The mime type of the first matching encoder.</returns>
        private static string GetMimeType( ImageFormat format )
        {
            // First throws when no encoder matches the format, and ToBase64DataUri catches that to fall
            // back to BMP.
            return
                ImageCodecInfo
                    .GetImageEncoders()
                    .First( codec => codec.FormatID == format.Guid )
                    .MimeType;
        }

        /// <summary>
        /// Converts an <see cref="Image"/> instance to a base 64 encoded string.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <param name="forceBmp">
        /// if set to <c>false</c> the mime type and format are taken from the image,
        /// falling back to "image/bmp".
        /// </param>
        /// <returns>The base 64 encoded string.</returns>
        public static string ToBase64DataUri( this Image image , bool forceBmp = false )
        {
            // BMP is used when forceBmp is set and as the fallback when the image's own format fails.
            string mimeType = "image/bmp";
            ImageFormat format = ImageFormat.Bmp;
            using ( MemoryStream stream = new MemoryStream() )
            {
                if ( !forceBmp )
                {
                    try
                    {
                        ImageFormat rawFormat = image.RawFormat;
                        // A format with no registered encoder makes the lookup throw, so BMP is
                        // kept.
                        mimeType = GetMimeType( rawFormat );
                        // The format is assigned only after the MIME lookup succeeds, so the MIME
                        // type and format always describe the same encoding.
                        format = rawFormat;
                    }
                    catch
                    {
                    }
                }

                image.Save( stream , format );

                // Every 3 bytes become 4 characters, so a 300-byte image gives 400 characters.
                string base64 = Convert.ToBase64String( stream.ToArray() );

                return $"data:{mimeType};base64,{base64}";
            }
        }
    }
}
