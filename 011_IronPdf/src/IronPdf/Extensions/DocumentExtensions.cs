/*
 * Lazily walks a document's Resources and XObject dictionaries and yields each image XObject,
 * converted by PdfImageHelper into either a drawing Image or PNG bytes. Each result passes through
 * an optional configure callback along with the document and a running index. Both methods cast
 * the document to PdfDictionary and yield nothing when either dictionary is absent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using iTextSharp.text.pdf;

namespace IronPdf.Extensions
{
    internal static partial class DocumentExtensions
    {
        public static IEnumerable<Image> ExtractImages(this Document doc, Func<Document, int, Image, Image> configure = null)
        {
            // As an iterator, this check and everything below run only when enumeration begins,
            // not at the call.
            if (doc == null) throw new ArgumentNullException(nameof(doc));
            if (configure == null) configure = (d, i, img) => img;

            // Counts only the images yielded, so XObjects [form, image, image] give configure the
            // indices 0 and 1.
            var count = 0;

            // Res = Resources dictionary
            var res = ((PdfDictionary)doc).Elements.GetDictionary(PdfName.RESOURCES);

            if (res != null)
            {
                var xObj = res.Elements.GetDictionary(PdfName.XOBJECT);

                if (xObj != null)
                {
                    foreach (var o in xObj.Elements.Values)
                    {
                        // Entries that are not indirect references are skipped; only references
                        // are resolved to dictionaries.
                        var xObjRef = o as PdfIndirectReference;

                        if (xObjRef != null)
                        {
                            var xObjRes = xObjRef.Value as PdfDictionary;

                            if (PdfImageHelper.IsImage(xObjRes))
                            {
                                yield return configure(doc, count++, PdfImageHelper.GetDrawingImage(xObjRes));
                            }

                            xObjRes = null;
                        }

                        xObjRef = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same walk as ExtractImages, but it yields PNG bytes and exits early when a dictionary is
        /// missing.
        /// </summary>
        public static IEnumerable<byte[]> ExtractPngs(this Document doc, Func<Document, int, byte[], byte[]> configure = null)
        {
            if (doc == null) throw new ArgumentNullException(nameof(doc));
            if (configure == null) configure = (d, i, png) => png;

            var count = 0;

            // Res = Resources dictionary
            var res = ((PdfDictionary)doc).Elements.GetDictionary(PdfName.RESOURCES);
            if (res == null) yield break;

            var xObj = res.Elements.GetDictionary(PdfName.XOBJECT);
            if (xObj == null) yield break;

            foreach (var o in xObj.Elements.Values)
            {
                var xObjRef = o as PdfIndirectReference;
                if (xObjRef == null) continue;

                var xObjRes = xObjRef.Value as PdfDictionary;
                if (PdfImageHelper.IsImage(xObjRes))
                {
                    yield return configure(doc, count++, PdfImageHelper.GetImageAsPng(xObjRes));
                }
            }
        }
    }
}
