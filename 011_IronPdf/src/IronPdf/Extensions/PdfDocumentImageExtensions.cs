#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Drawing;

namespace IronPdf.Extensions
{
    internal static class PdfDocumentImageExtensions
    {
        /// <summary>
        /// Create a one-dimensional array of images from the specified PdfDocument.
        /// </summary>
        /// <param name="document">An instance of the PdfDocument class.</param>
        /// <returns>The images of all pages, in page order.</returns>
        public static IEnumerable<Image> ToImages(this lmbujn document)
        {
            // Because this method uses yield, the null check runs only when enumeration starts,
            // not when ToImages is called.
            if (document == null)
            {
                throw new ArgumentNullException(lmbyha.ykscjw(4976), lmbyha.ykscjw(4935));
            }

            // Pages are rendered lazily, one at a time as the caller pulls images, so stopping
            // early skips the remaining pages.
            foreach (var page in document.oftods)
            {
                // Render each page and return its images one by one.
                foreach (var image in lmbqkq.xmtiou(page, default(Func<lmbukg, int, Image, Image>)))
                {
                    yield return image;
                }
            }
        }

    }
}
