using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     Extensions for the the PdfDocument object.
    /// </summary>
    internal static partial class PdfDocumentExtensions
    {
        public static void Compface()
        {
        }

        /// <summary>
        ///     Get all text from a PDF document.
        ///     This is a direct extraction of latent text in the PDF file and does not constitute an OCR image recognition
        ///     reading of PDF content.
        /// </summary>
        /// <para>The extracted text is an accurate reflection of that which has been rendered in the source document.</para>
        /// <returns>Full text from all pages of this PDF.</returns>
        public static string ExtractAllText(this PdfDocument pdfDoc)
        {
            var pdfInfo = PDFLayout.StringParse.PdfMemoryReader.Load(pdfDoc);
            var builder = new List<string>(
                pdfInfo.ExtractAllTextToList());
            // Page pieces are joined with no separator; any spacing between them must come from
            // the pieces themselves.
            var result = string.Join("", builder).Trim();
            // Collapses every line break and form feed into a single space, so text from separate
            // lines or pages never runs together. Trim runs again because a break at either end
            // becomes a space.
            result = Regex.Replace(result, @"(\r\n|\n|\f)", " ").Trim();
            return result;
        }

        /// <summary>
        /// Converts a PDF to a list of images
        /// </summary>
        /// <returns>The rasterized images.</returns>
        internal static IEnumerable<Image> ToPngImages(this PdfDocument pdfDoc)
        {
            // Rendering is lazy; each page is decoded only when enumerated.
            var results = RenderedDocumentExtensions.RasterizeToImageFiles(pdfDoc, (Func<PdfDocument, int, byte[], byte[]>)null);
            foreach (var item in results)
            {
                var ms = new MemoryStream(item);
                // The stream is left open because Image.FromStream needs it for the image's
                // lifetime.
                yield return Image.FromStream(ms);
            }
        }

        public static IEnumerable<Image> ToJpegImages(this PdfDocument pdfDoc)
        {
            // Yields the rasterized images unchanged.
            var keepImages = RenderedDocumentExtensions.RasterizeToImageFiles(pdfDoc, (Func<PdfDocument, int, Image, Image>)null);
            foreach (var keeper in keepImages) yield return keeper;
        }
    }
}
