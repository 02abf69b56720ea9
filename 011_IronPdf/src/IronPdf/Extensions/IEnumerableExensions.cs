/*
 * Flattens a PDF document into one lazily produced sequence of images, converting its pages in
 * order with PdfToImageHelper.convertToImage.
 */
using System;
using System.Collections.Generic;
using System.Drawing;


namespace IronPdf.Extensions
{
    static class IEnumerableExensions
    {

        public static IEnumerable<Image> toPagedImages(this PdfDocument4 document )
        {
            // Because the method is an iterator, this check runs only when enumeration begins, not
            // when toPagedImages is called.
            if (document == null)
                throw new ArgumentNullException(nameof(document));

            foreach (var page in document.Pages )
            {
                foreach (var imageBytes in PdfToImageHelper.convertToImage( page, null )  )
                {
                    yield return imageBytes;
                }
            }
        }
    }
}
