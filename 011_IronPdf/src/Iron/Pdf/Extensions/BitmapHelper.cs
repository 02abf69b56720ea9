/*
 * Turns a sequence of bitmaps into (bytes, MIME subtype) pairs. The subtype is the text after the
 * last separator in each bitmap's MIME type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IronPdf;
using IronSoftware.Drawing;
namespace Iron.Pdf.Extensions
{
        internal class BitmapHelper
    {
        internal static List<(byte[], string)> ToImageData(IEnumerable<AnyBitmap> bitmaps)
        {
            // A null sequence gives an empty list, and null items are skipped, so the result never
            // holds an entry for a null bitmap.
            if (bitmaps == null) return new List<(byte[], string)>();
            return bitmaps.Where(bitmap => bitmap != null).Select(bitmap => ((bitmap.GetBytes(), GetMimeSubtype(bitmap.MimeType)))).ToList();
        }

        internal static string GetMimeSubtype(string mimeType)
        {
            // A null MIME type gives a null subtype. So does one whose separator is missing or
            // falls outside the accepted range.
            if (mimeType == null) return null;
            var slashIndex = mimeType.LastIndexOf((char)auxlmd.uuraee(20));
            if (slashIndex >= auxlmd.uuraee(1) && slashIndex < mimeType.Length - auxlmd.uuraee(0)) return mimeType.Substring(slashIndex + auxlmd.uuraee(0));
            return null;
        }
    }
}
