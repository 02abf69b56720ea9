/*
 * Converts bitmaps into pairs of bytes and MIME subtype, reducing each MIME type to the part after
 * its last separator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IronSoftware.Drawing;
namespace Iron.Pdf.Extensions
{
    internal class ImageDataHelper
    {
        internal static List<(byte[] Bytes, string MimeType)> ToImageData(
                IEnumerable<AnyBitmap> images)
        {
            // A null sequence gives an empty list, and null items are skipped, so the result can
            // be shorter than the input.
            if (images == null)
            {
                return new List<(byte[], string)>();
            }

            return (from i in images
                where i != null
                select (Bytes: i.GetBytes(), MimeType: GetMimeSubtype(i.MimeType))).ToList();
        }

        internal static string GetMimeSubtype(string mimeType)
        {
            if (mimeType == null)
            {
                return null;
            }

            // Takes the text after the last separator; null comes back for a null type or when the
            // separator's index falls outside the checked bounds, which include it being the final
            // character.
            int num = mimeType.LastIndexOf((char)easilm.ncmkjp(32));
            if (num >= easilm.ncmkjp(1) && num < mimeType.Length - easilm.ncmkjp(0))
            {
                return mimeType.Substring(num + easilm.ncmkjp(0));
            }

            return null;
        }
    }
}
