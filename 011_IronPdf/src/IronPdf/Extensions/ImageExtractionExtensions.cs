/*
 * Lazily yields every Image that dqupjt.udhowg returns for each page in the document's ofwrjq, one
 * page after another.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace IronPdf.Extensions
{
    using System.Collections;

    internal static class ImageExtractionExtensions
    {
        public static IEnumerable<Image> GetImages(this dquulv document)
        {
            // Because this is an iterator, the null check runs only when enumeration begins, so
            // calling GetImages(null) alone does not throw.
            if (document == null)
            {
                throw new ArgumentNullException(nameof(document));
            }
            foreach (dquumo page in document.ofwrjq)
            {
                foreach (Image image in dqupjt.udhowg(page, null))
                {
                    yield return image;
                }
            }
        }
    }
}
