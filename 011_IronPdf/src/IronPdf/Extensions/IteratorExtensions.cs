/*
 * Yields every image in a PDF document, page by page, and adds helpers on PDF objects that follow
 * indirect references to their target and test an object's concrete kind.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace IronPdf.Extensions
{
    internal static class IteratorExtensions
    {
        public static IEnumerable<Image> GetImages(this PdfDocumentObject document)
        {
            // Because the method is an iterator, this null check runs only when enumeration
            // starts, not when GetImages is called.
            if (document == null)
            {
                throw new ArgumentNullException(nameof(document));
            }
            foreach (PdfPageObject page in document.Pages)
            {
                foreach (Image image in PageImageExtractor.ExtractImages(page, null))
                {
                    yield return image;
                }
            }
        }
    }

    internal static class PdfObjectExtensions
    {
        /// <summary>
        /// Recurses through chained references, so a reference to a reference to a dictionary
        /// returns the dictionary; null comes back as null.
        /// </summary>
        public static PdfObject Resolve(this PdfObject obj)
        {
            if (obj == null || !IsIndirectReference(obj))
            {
                return obj;
            }
            return Resolve((PdfObject)((PdfIndirectReference)obj).Target);
        }

        /// <summary>
        /// Each test uses "is", so a null object gives false.
        /// </summary>
        public static bool IsForm(this PdfObject bj) {return (bj is PdfForm);}

        public static bool IsArray(this PdfObject bl) {return (bl is PdfArray);}

        public static bool IsStream(this PdfObject bn) {return (bn is PdfStream);}

        public static bool IsDictionary(this PdfObject bo) {return (bo is PdfDictionary);}

        public static bool IsName(this PdfObject bq) {return (bq is PdfName);}

        public static bool IsNumber(this PdfObject br) {return (br is PdfNumber);}

        public static bool IsIndirectReference(this PdfObject bs) {return (bs is PdfIndirectReference);}
    }
}
