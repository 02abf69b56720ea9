using IronPdf.Util;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

#pragma warning disable 1591

namespace IronPdf.Extensions
{
    static partial class PdfExtensions
    {
        /// <summary>
        /// Gets images from this PDF page by decoding the raw image data.
        /// </summary>
        /// <param name="page">Page to extract images from.</param>
        /// <returns></returns>
        internal static IEnumerable<Image> ExtractRawImages(this PdfPage page)
        {
            foreach (var data in PdfImageReader.ReadImageData(page, null))
            {
                yield return Image.FromStream(new MemoryStream(data));
            }
        }

        public static void NoOp()
        {
        }

        /// <summary>
        /// Extract the Images of a PDF page
        /// </summary>
        /// <param name="page">PdfPage document</param>
        /// <returns>IEnumerable&lt;Image&gt;</returns>
        public static IEnumerable<Image> ExtractImages(this PdfPage page)
        {
            foreach (var image in PdfImageReader.ReadImages(page, null))
            {
                yield return image;
            }
        }

        /// <summary>
        /// Gets images from this PDF page.
        /// </summary>
        /// <param name="pdfPage">Page to extract images from.</param>
        /// <returns></returns>
        public static IEnumerable<Image> ExtractAllImages(this PdfPage pdfPage)
        {
            return pdfPage.ExtractImages();
        }

        /// <summary>
        /// Gets text from this PDF page as a single line string.
        /// </summary>
        /// <param name="page">Page to extract text from</param>
        /// <returns></returns>
        public static string ExtractAllText(this PdfPage page)
        {
            var str = ContentReader.ReadContent(page).Text().ToList();

            string result = Regex.Replace(
                string.Join(string.Empty, str).Trim(),
                EmptyString,
                SingleSpace).Trim();

            return result;
        }

        /// <summary>
        /// Gets text from a page in PDF content
        /// </summary> 
        /// <param name="content">The content from a page to get text out of.</param>
        /// <returns></returns>
        public static IEnumerable<string> Text(this CObject content)
        {
            if (content is COperator)
            {
                var cOperator = (COperator)content;
                string r = string.Empty;
                if (cOperator.OpCode.Name == OpCodeName.Tj.ToString() ||
                    cOperator.OpCode.Name == OpCodeName.TJ.ToString())
                {
                    foreach (var item2 in cOperator.Operands)
                    {
                        foreach (var line in item2.Text())
                        {
                            r += line;
                        }
                    }
                }
                if (r.Length > 0 && !r.Contains('\u0002') && !r.Contains('\u0003'))
                    yield return (r);
            }
            else if (content is CSequence)
            {
                foreach (var item in (CSequence)content)
                {
                    foreach (var item2 in item.Text())
                        yield return item2;
                }
            }
            else if (content is CString)
            {
                yield return ((CString)content).Value;
            }
        }

        /// <summary>
        /// Gets text from a page in PDF content
        /// </summary>
        /// <param name="content">The content from a page to get text out of.</param>
        /// <returns></returns>
        public static IEnumerable<string> GetText(CObject content)
        {
            return content.Text();
        }

        /// <summary>
        /// Walks the image resources of a PDF page.
        /// </summary>
        /// <param name="page">PdfPage document</param>
        public static void ScanImageResources(PdfPage page)
        {
            var resources = page.Elements.GetDictionary("/Resources");
            if (resources == null)
            {
                return;
            }

            var xObjects = resources.Elements.GetDictionary("/XObject");
            if (xObjects == null)
            {
                return;
            }

            var items = xObjects.Elements.Values;

            foreach (var item in items)
            {
                var reference = item as PdfReference;
                if (reference == null)
                {
                    continue;
                }

                var xObject = reference.Value as PdfDictionary;
                if (xObject == null)
                {
                    continue;
                }

                var subtype = xObject.Elements.GetString("/Subtype");
                if (subtype != "/Image")
                {
                    continue;
                }
            }
        }

    }
}
