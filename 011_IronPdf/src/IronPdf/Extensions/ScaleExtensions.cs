/*
 * Turns a document's pages into one lazy sequence of images, going through pages in order and
 * yielding each page's copied figure images before moving on to the next page.
 */
using System;
using IronPdf.Util;
using System.Drawing;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal static class ScaleExtensions
    {
        /// <summary>
        /// Yields the images of every page of the document, page by page.
        /// </summary>
        public static IEnumerable<Image> ToImages(this PdfFiguresDocument pdf)
        {
            // Because this is an iterator, the null check runs on the first MoveNext, not when
            // ToImages is called.
            if (pdf == null)
            {
                throw new ArgumentNullException(nameof(pdf), "The document must not be null.");
            }

            foreach (PdfFiguresDescriptor page in pdf.Pages)
            {
                foreach (Image image in page.CopyFigureImages(null))
                {
                    yield return image;
                }
            }
        }

    }
}
