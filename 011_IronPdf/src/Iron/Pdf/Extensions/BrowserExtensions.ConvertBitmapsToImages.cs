using IronSoftware.Drawing;              
using System;                            
using System.Collections.Generic;        
using System.Linq;                       
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Bitmap conversions
    /// </summary>
    internal class BitmapConversions
    {
        /// <summary>
        /// Converts bitmaps to their bytes and file extensions
        /// </summary>
        /// <param name="bitmaps"></param>
        /// <returns></returns>
        internal static List<(Byte[] Bytes, string Extension)> ConvertBitmapsToImages(IEnumerable<AnyBitmap> bitmaps)
        {
            // A null input gives an empty list rather than an exception. Null entries inside the
            // input are skipped.
            if (bitmaps == null)
                return new List<(Byte[] Bytes, string Extension)>();
            return bitmaps.Where(i => i != null).Select(i => (i.GetBytes(), GetExtension(i.MimeType))).ToList();
        }

        /// <summary>
        /// Gets the string extension from the Mime Type for Anybitmap
        /// </summary>
        /// <param name="mimetype"></param>
        /// <returns></returns>
        internal static string GetExtension(string mimetype)
        {
            // The extension is the text after the last '/' of the mime type string. Null comes
            // back when there is no slash or the slash is the last character.
            if (mimetype == null)
                return null;
            int idx = mimetype.LastIndexOf('/');
            if (idx >=0 && idx < (mimetype.Length - 1))
                return mimetype.Substring(idx + 1);
            return null;
        }
    }
}
