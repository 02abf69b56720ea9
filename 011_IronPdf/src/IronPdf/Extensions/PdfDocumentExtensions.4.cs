using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Converts a pdf document to a preview image for every page
    /// </summary>
    internal static partial class PdfDocumentExtensions
    {
        /// <summary>
        /// Generate Image collection for the entire pdf document
        /// </summary>
        /// <param name="document">The pdf document to render</param>
        /// <param name="callback">Function executed after each page is converted to image where int is page index.</param>
        /// <returns>IEnumerable image frame for each page</returns>
        public static IEnumerable<Image> GenerateImages(
            this PdfDocument document,
            Func<PdfDocument, int, Image, Image> callback = null)
        {
            if (document == null)
            {
                throw new ArgumentNullException(ObfuscatedStrings.Decode("", 60022), ObfuscatedStrings.Decode("", 60859));
            }

            if (callback == null)
            {
                callback = (doc, index, image) => image;
            }

            var i = 0;
            var root = ((PdfDictionary)document).Elements.GetDictionary(ObfuscatedStrings.Decode("", 61480));
            if (root == null)
            {
                yield break;
            }

            var pages = root.Elements.GetDictionary(ObfuscatedStrings.Decode("", 61090));
            if (pages == null)
            {
                yield break;
            }

            foreach (var item in pages.Elements.Values)
            {
                var reference = item as PdfReference;
                if (reference == null)
                {
                    continue;
                }

                var page = reference.Value as PdfDictionary;
                if (!PdfPages.IsPage(page))
                {
                    continue;
                }

                yield return callback(document, i++, PdfPages.RenderImage(page));
            }
        }

        /// <summary>
        /// Generate Image collection for the entire pdf document
        /// </summary>
        /// <param name="document">The pdf document to render</param>
        /// <param name="callback">Function executed after each page is converted to image where int is page index.</param>
        /// <returns>IEnumerable byte array rendering each page</returns>
        public static IEnumerable<byte[]> GenerateImages(
            this PdfDocument document,
            Func<PdfDocument, int, byte[], byte[]> callback = null)
        {
            if (document == null)
            {
                throw new ArgumentNullException(ObfuscatedStrings.Decode("", 57772), ObfuscatedStrings.Decode("", 60692));
            }

            if (callback == null)
            {
                callback = (doc, index, image) => image;
            }

            var i = 0;
            var root = ((PdfDictionary)document).Elements.GetDictionary(ObfuscatedStrings.Decode("", 60308));
            if (root == null)
            {
                yield break;
            }

            var pages = root.Elements.GetDictionary(ObfuscatedStrings.Decode("", 61066));
            if (pages == null)
            {
                yield break;
            }

            foreach (var item in pages.Elements.Values)
            {
                var reference = item as PdfReference;
                if (reference == null)
                {
                    continue;
                }

                var page = reference.Value as PdfDictionary;
                if (!PdfPages.IsPage(page))
                {
                    continue;
                }

                yield return callback(document, i++, PdfPages.RenderBytes(page));
            }
        }
        
        public static List<PdfObject> BySplittedText(string[] text, PdfObject pdf)
        {
            List<PdfObject> result = new List<PdfObject>();
            BySplittedText(text, pdf, result, 0);
            return result;
        }
    }
}
