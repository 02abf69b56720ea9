using System.Collections.Generic;
using System.Drawing;
using IronPdf.Editing;
using IronPdf.Imaging;
using IronPdf.Rendering;
using IronPdf.Util;
using IronPdf.Views;
using static IronPdf.Util.IronPdfHelper;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Nothing is rendered until the caller enumerates the result.
    /// </summary>
    internal static class TurvyExtensions
    {
        /// <summary>
        /// Enumerates the page images of every PDF document held by the IronDocument.
        /// </summary>
        /// <param name="document">The object of type IronDocument to work with.</param>
        /// <returns>An IEnumerable of System.Drawing.Image.</returns>
        public static IEnumerable<Image> RenderToImages(this IronDocument document)
        {
            // Because this method uses yield, the null check runs only when enumeration starts,
            // not when the method is called.
            if (document == null) throw new System.ArgumentNullException(nameof(IronDocument), nameof(IronDocument.PdfDocuments));
            // Images come out in document order, and each document's pages follow in the order the
            // renderer yields them.
            foreach (var pdfDocument in document.PdfDocuments)
            {
                foreach (var pageImage in PageImageRenderer.RenderPageImages(pdfDocument, null))
                    yield return pageImage;
            }
        }
    }    
}
