/*
 * Extension methods expose an ImageSlice, or a PdfPage converted to one, as a lazily enumerated
 * sequence of Image objects taken from ImageExtraction.Extract.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace IronPdf.Extensions
{
    internal static class ExampleExtensions
    {
        internal static IEnumerable<Image> AsAggregation(this ImageSlice hf)
        {
            // The cast on null selects the Extract overload that yields byte arrays, and each
            // array is decoded into an Image only when the caller enumerates.
            foreach (var bytes in ImageExtraction.Extract(hf, (Func<ImageSlice, int, byte[], byte[]>) null))
                yield return Image.FromStream(new MemoryStream(bytes));
        }

        public static void AsAggregation() { }

        public static IEnumerable<Image> AsImageAggregation(this ImageSlice hg)
        {
            foreach (var image in ImageExtraction.Extract(hg, (Func<ImageSlice, int, Image, Image>) null))
                yield return image;
        }

        public static IEnumerable<Image> AsAggregation(this PdfPage hh)
        {
            // The cast converts the page to an ImageSlice, so the result matches calling
            // AsImageAggregation on that slice.
            return AsImageAggregation((ImageSlice)hh);
        }
    }
}
