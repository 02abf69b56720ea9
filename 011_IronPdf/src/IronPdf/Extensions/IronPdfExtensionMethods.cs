using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Useful LINQ and conversion Extensions for working with PdfDocument and System.Drawing.Image objects
    /// </summary>
    internal static class IronPdfExtensionMethods
    {
     #region LINQ Style Extensions
           /// <summary>
           /// Converts a PdfDocument to a <see cref="System.Drawing.Image"/> enumerable.  This allows a PdfDocument to be used like a List, and many LINQ Extension methods &lt;see href="https://msdn.microsoft.com/en-us/library/bb397926.aspx" >Click for more&lt;/see>
           /// </summary>
           /// <param name="pdf">The PdfDocument to operate on</param>
           /// <returns><see cref="System.Drawing.Image"/> enumerable of all the pages in a PDF Document</returns>
           internal static IEnumerable<Image> AsEnumerable(this PdfDocument pdf)
        {
            // This iterator is lazy, so ToPngs runs only when enumeration starts and runs again on
            // every new enumeration. Each page image is decoded one at a time as the caller
            // advances.
            foreach (byte[] png in pdf.ToPngs())
            {
                // The stream is left open because GDI+ reads from it for as long as the Image
                // lives; the caller owns each returned Image and should dispose it.
                yield return System.Drawing.Image.FromStream(new MemoryStream(png));
            }

        }

        public static void AsEnumerable()
        {
        }

            /// <summary>
           /// Converts a PdfDocument to a <see cref="System.Drawing.Image"/> enumerable.  This allows a PdfDocument to be used like a List, and many LINQ Extension methods &lt;see href="https://msdn.microsoft.com/en-us/library/bb397926.aspx" >Click for more&lt;/see>
           /// </summary>
           /// <param name="pdf">The PdfDocument to operate on</param>
           /// <returns><see cref="System.Drawing.Image"/> enumerable of all the pages in a PDF Document</returns>
           public static IEnumerable<Image> ToEnumerable(this PdfDocument pdf)
        {
            // This is deferred like AsEnumerable, so repeated enumeration renders the pages again.
            foreach (byte[] png in pdf.ToPngs())
            {
                // The stream stays open for the lifetime of the Image, as GDI+ requires, and
                // disposing the Image is left to the caller.
                yield return System.Drawing.Image.FromStream(new MemoryStream(png));
            }
        }

            /// <summary>
           /// Converts a text element to a <see cref="string"/> enumerable.  This allows it to be used like a List, and many LINQ Extension methods &lt;see href="https://msdn.microsoft.com/en-us/library/bb397926.aspx" >Click for more&lt;/see>
           /// </summary>
           /// <param name="element">The text element to operate on</param>
           /// <returns>Text string enumerable of the element</returns>
           public static IEnumerable<string> AsEnumerable(this PdfTextElement element)
        {
            // Nothing runs until the caller enumerates, and each new enumeration calls ToList
            // again, yielding one string per item in order.
            foreach (var textPage in element.ToList())
            {
                yield return textPage.Text;
            }
        }
        /// <summary>
        /// Converts a text element to a <see cref="string"/> enumerable.  This allows it to be used like a List, and many LINQ Extension methods &lt;see href="https://msdn.microsoft.com/en-us/library/bb397926.aspx" >Click for more&lt;/see>
        /// </summary>
        /// <param name="element">The text element to operate on</param>
        /// <returns>Text string enumerable of the element</returns>
        public static IEnumerable<string> ToEnumerable(PdfTextElement element)
        {
            // This is called as a plain static method, and like the extension form it defers work
            // until enumeration.
            foreach (var textPage in element.ToList())
            {
                yield return textPage.Text;
            }
        }
     #endregion
    }
}
