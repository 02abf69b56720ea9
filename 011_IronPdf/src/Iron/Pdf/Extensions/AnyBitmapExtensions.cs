using IronSoftware.Drawing;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal class AnyBitmapExtensions
    {
        /// <summary>
        /// Converts an enumerable of AnyBitmap to a List of ValueTuple(byte array, string extension)
        /// </summary>
        /// <param name="bitmaps"></param>
        /// <returns></returns>
        internal static List<(byte[], string)> AsEnumerableWithExtensions(IEnumerable<IronSoftware.Drawing.AnyBitmap> bitmaps)
        {
            if(bitmaps == null)
            {
                // A null input gives an empty list instead of throwing, and null bitmaps inside
                // the sequence are skipped.
                return new List<(byte[], string)>(); // to prevent null exceptions in those scenarios
            }
            return bitmaps
            .Where(i => i != null)
            .Select(i => (i.GetBytes(), GetExtension(i.MimeType)))
            .ToList();
        }

    
        /// <summary>
        /// Get the extension part of the input mime type
        /// </summary>
        /// <param name="mimeType"></param>
        /// <returns></returns>
        internal static string GetExtension(string mimeType)
        {
            if(mimeType == null)
            {
                return null;
            }
            var slashIndex = mimeType.LastIndexOf('/');

            // The upper bound rules out a slash in the last position, which would otherwise give
            // an empty extension.
            if(slashIndex >= 0 && slashIndex < mimeType.Length - 1)
                return mimeType.Substring(slashIndex + 1);
            else
                return null;
        }

    }
}
