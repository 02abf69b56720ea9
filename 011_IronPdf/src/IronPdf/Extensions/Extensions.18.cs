using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
    /// <summary>
    /// General use extension methods
    /// </summary>
    internal static partial class Extensions
    {
        /// <summary>
        /// Will convert the given document into images - a single Image for each page
        /// </summary>
        ///<returns>collection of images</returns>
        internal static IEnumerable<Image> ToImages(this DocumentText document)
        {
            // The null is cast so the compiler picks the overload that yields raw bytes; a bare
            // null would be ambiguous.
            foreach (var data in document.GetAllImagePDFium((Func<DocumentText, int, byte[], byte[]>)null))
            {
                // The stream is left open because GDI+ needs it for the life of the Image.
                yield return Image.FromStream(new System.IO.MemoryStream(data));
            }
        }

        public static void ToImages()
        {
        }

        /// <summary>
        /// Convert each page of the given document into a collection of images
        /// </summary>
        /// <returns>Collection of images per page</returns>
        public static IEnumerable<Image> ToImagesTest(this DocumentText document)
        {
            // The cast picks the overload that yields Image objects.
            foreach (var page in document.GetAllImagePDFium((Func<DocumentText, int, Image, Image>)null))
            {
                yield return page;
            }
        }

        #region TEXT_DROP

        /// <summary>
        /// Converts all instances of flat whitespace into single space
        /// </summary>
        public static string ToFlatWhitespace(this DocumentText document)
        {
            var documents = DocumentTextParser.Parse(document).ToCollectionOfStr().ToList();
            
            // Joining with no separator runs text from adjacent pieces together.
            string str = string.Join(string.Empty, documents).Trim();

            // Only runs of two or more whitespace characters are collapsed, so a lone tab or
            // newline stays as it is; "a \t\nb\tc" becomes "a b\tc".
            str = System.Text.RegularExpressions.Regex.Replace(str, "(\\s{2,})", " ").Trim();

            return str;
        }

        #endregion
    }
}
