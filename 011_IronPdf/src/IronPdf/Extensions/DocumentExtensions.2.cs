/*
 * Extension methods pull text and page images from a PdfDocumentHandle; the image methods are lazy
 * iterators, so pages are produced only as the caller enumerates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

#pragma warning disable

namespace IronPdf.Extensions
{
    static partial class DocumentExtensions
    {
        public static void Touch()
        {

        }
        public static string ExtractText(this PdfDocumentHandle document)
        {
            // Fragments are joined with no separator, then whitespace runs collapse to one space;
            // e.g. fragments " a\n" and "\tb " give "a b".
            return Regex.Replace(string.Join("", (from a in ContentExtractor.ExtractContent(document).GetTextFragments() select a).ToList()).Trim(), @"\s+", " ").Trim();
        }
        internal static IEnumerable<Image> RenderPageImages(this PdfDocumentHandle document)
        {
            // The null delegate is cast only to pick the SelectPages overload yielding page bytes,
            // each decoded here into an Image.
            foreach (var pageBytes in PageEnumerator.SelectPages(document, (Func<PdfDocumentHandle, int, byte[], byte[]>)null))
                yield return Image.FromStream(new MemoryStream(pageBytes));
        }
        public static IEnumerable<Image> GetPageImages(this PdfDocumentHandle document)
        {
            // This cast picks the overload yielding Image objects directly.
            foreach (var page in PageEnumerator.SelectPages(document, (Func<PdfDocumentHandle, int, Image, Image>)null))
                yield return page;
        }
    }
}
