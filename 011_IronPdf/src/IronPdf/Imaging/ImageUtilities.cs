/*
 * Encodes an AnyBitmap as a data URI. It writes the image at quality 100 into a memory stream,
 * using the raw format when Rasterize is set or the image's own format otherwise. It then
 * Base64-encodes the bytes behind a header built from the image's MimeType.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using IronSoftware.Drawing;

namespace IronPdf.Imaging
{
    public static class ImageUtilities
    {
        /// <summary>
        /// Convert an AnyBitmap to Base64 string
        /// with    "data:" & MIME type & ";base64,"... headers
        /// </summary>
        public static string ImageToDataUri(AnyBitmap Image, bool Rasterize = false)
        {
            var m = new System.IO.MemoryStream();
            Image.ExportStream(m, Rasterize ? AnyBitmap.ImageFormat.RawFormat : Image.GetImageFormat(), 100);
            string base64 = Convert.ToBase64String(m.ToArray());
            string dataUri = "data:" + Image.MimeType + ";base64," + base64;
            return dataUri;
        }
    }
}
