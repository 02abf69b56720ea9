using System.Collections.Generic;
using System.Drawing;

namespace IronPdf.Extensions
{
    using System;

    internal static partial class PdfImageAndBytesExtensions
    {
        /// <summary>
        /// Returns a new list filled by the recursive walk, starting at depth 0 of the key path.
        /// </summary>
        public static List<PdfItem> JustChildElements(string[] childs, PdfItem parent)
        {
            var fields = new List<PdfItem>();
            GetChildElems(childs, parent, fields, 0);
            return fields;
        }

        /// <summary>
        /// Converts the outputted IronPdf PDF response to a list of System.Drawing.Image objects.
        /// </summary>
        /// <param name="documentRenderer">The DocumentRenderer to convert to images.</param>
        /// <param name="DrawImageTransform">An optional function that can be used to transform the images as they are created. Useful for composing images and adding watermarks etc.</param>
        public static IEnumerable<Image> ToImages(this PdfDocument documentRenderer, Func<PdfDocument, int, Image, Image> DrawImageTransform = null)
        {
            // This throws only when enumeration starts, not when the method is called, because the
            // body is an iterator.
            if (documentRenderer == null) throw new ArgumentNullException(nameof(documentRenderer), "Cannot render to image if PdfDocument is null.");
            // The default transform returns its input unchanged, so the later call needs no null
            // check.
            if (DrawImageTransform == null) DrawImageTransform = (pdfDocument, i, image) => image; //do nothing.
            int imageCounter = 0;
            var imageObjects = ((PdfDictionary)documentRenderer).Elements.GetDictionary("Graphics");
            // A document without this dictionary, or without the nested one below, yields an empty
            // sequence rather than throwing.
            if (imageObjects == null) yield break;
            var imageElements = imageObjects.Elements.GetDictionary("data-object");
            if (imageElements == null) yield break;
            foreach (var image in imageElements.Elements.Values)
            {
                var reference = image as PdfReference;
                // Only indirect references are followed; direct values in the dictionary are
                // skipped.
                if (reference == null) continue;
                var imageDictionary = reference.Value as PdfDictionary;
                if (!PdfImageReader.IsImage(imageDictionary)) continue;
                // The counter advances only for entries that pass the reference and image checks,
                // so skipped entries leave no gaps. With entries [non-reference, image, non-image,
                // image], the transform gets indices 0 and 1.
                yield return DrawImageTransform(documentRenderer, imageCounter++, PdfImageReader.ToImage(imageDictionary));
            }
        }

        /// <summary>
        /// Converts the outputted IronPdf PDF response to a list of byte arrays.
        /// </summary>
        /// <param name="documentRenderer">The DocumentRenderer to convert to images.</param>
        /// <param name="DrawImageTransform">An optional function that can be used to transform the images as they are created. Useful for composing images and adding watermarks etc.</param>
        public static IEnumerable<byte[]> ToBinaryImages(this PdfDocument documentRenderer, Func<PdfDocument, int, byte[], byte[]> DrawImageTransform = null)
        {
            if (documentRenderer == null) throw new ArgumentNullException(nameof(documentRenderer), "Cannot render to image if PdfDocument is null.");
            if (DrawImageTransform == null) DrawImageTransform = (pdfDocument, i, image) => image; //do nothing.
            int imageCounter = 0;
            var imageObjects = ((PdfDictionary)documentRenderer).Elements.GetDictionary("Graphics");
            if (imageObjects == null) yield break;
            var imageElements = imageObjects.Elements.GetDictionary("data-object");
            if (imageElements == null) yield break;
            foreach (var image in imageElements.Elements.Values)
            {
                var reference = image as PdfReference;
                if (reference == null) continue;
                var imageDictionary = reference.Value as PdfDictionary;
                if (!PdfImageReader.IsImage(imageDictionary)) continue;
                // Same filtering and numbering as ToImages, but the transform receives and returns
                // raw bytes.
                yield return DrawImageTransform(documentRenderer, imageCounter++, PdfImageReader.ToBytes(imageDictionary));
            }
        }

    }

}
