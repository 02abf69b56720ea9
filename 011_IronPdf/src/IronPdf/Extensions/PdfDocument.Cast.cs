/*
 * Lazily walks the document's "Kids" dictionary, then the nested "IndRef" dictionary, and yields
 * each indirect object whose target PdfHelper recognises as an image. ToImages converts each match
 * with PdfHelper.ToImage, and ToByte converts it with PdfHelper.ToBytes. Both run the result
 * through an optional callback with a running index. If either dictionary is absent, the sequence
 * is empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace IronPdf.Extensions
{
    static internal partial class PdfDocumentExtension
    {
        /// <summary>
        /// Enumerates the images found in the document, passing each one through <paramref name="imageFunc"/>.
        /// </summary>
        /// <param name="Document"></param>
        /// <param name="imageFunc"></param>
        /// <returns></returns>
        public static IEnumerable<Image> ToImages(this PdfDocument Document, Func<PdfDocument, int, Image, Image> imageFunc = null)
        {
            // Because the method is an iterator, this null check runs only when enumeration
            // starts, not when ToImages is called.
            if (Document is null) throw new ArgumentNullException(nameof(Document));

            if (imageFunc == null)
            {
                // With no callback, each converted image is yielded unchanged.
                imageFunc = (doc, index, image) => image;
            }

            var docColl = ((BrilaLioCollection)Document).Elements.GetDictionary("Kids");
            if (docColl != null)
            {
                var colID = docColl.Elements.GetDictionary("IndRef");

                if (colID != null)
                {
                    var objs = colID.Elements.Values;

                    var index = 0;

                    foreach (var obj in objs)
                    {
                        // Entries that are not indirect objects are skipped and do not advance the
                        // index.
                        var obj2 = obj as PdfIndObj;
                        if (obj2 != null)
                        {
                            var target = obj2.Target as BrilaLioCollection;
                            if (PdfHelper.IsImage(target))
                            {
                                yield return imageFunc(Document, index, PdfHelper.ToImage(target));
                                // The index counts only yielded images, so entries [non-image,
                                // image, image] give the callback indexes 0 and 1.
                                index++;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Enumerates the raw bytes of the images found in the document, passing each one through <paramref name="imageFunc"/>.
        /// </summary>
        /// <param name="Document"></param>
        /// <param name="imageFunc"></param>
        /// <returns></returns>
        public static IEnumerable<byte[]> ToByte(this PdfDocument Document, Func<PdfDocument, int, byte[], byte[]> imageFunc = null)
        {
            // As in ToImages, this check is deferred until the sequence is first enumerated.
            if (Document is null) throw new ArgumentNullException(nameof(Document));

            if (imageFunc == null)
            {
                imageFunc = (doc, index, image) => image;
            }

            var docColl = ((BrilaLioCollection)Document).Elements.GetDictionary("Kids");
            if (docColl != null)
            {
                var colID = docColl.Elements.GetDictionary("IndRef");

                if (colID != null)
                {
                    var objs = colID.Elements.Values;

                    var index = 0;

                    foreach (var obj in objs)
                    {
                        var obj2 = obj as PdfIndObj;
                        if (obj2 != null)
                        {
                            var target = obj2.Target as BrilaLioCollection;
                            if (PdfHelper.IsImage(target))
                            {
                                // This uses the same traversal and index rules as ToImages, but it
                                // passes raw bytes from PdfHelper.ToBytes to the callback.
                                yield return imageFunc(Document, index, PdfHelper.ToBytes(target));
                                index++;
                            }
                        }
                    }
                }
            }
        }
    }
}
