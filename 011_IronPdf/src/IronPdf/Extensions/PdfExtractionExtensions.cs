/*
 * Extension methods that pull images and text out of PdfSharpCore pages. Text extraction parses
 * the page content stream into a tree of content objects with ReadContent and walks it
 * recursively, gathering the string operands of the text-showing operators Tj and TJ. The pieces
 * are joined, trimmed and passed through a regex that cuts off trailing dash-prefixed text. Both
 * image methods are lazy and hand their work to PdfImageExtraction.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using PdfSharpCore.Pdf;
using PdfSharpCore.Pdf.Advanced;
using PdfSharpCore.Pdf.Content.Objects;
using static PdfSharpCore.Pdf.Content.ContentReader;

namespace IronPdf.Extensions
{
    internal static class PdfExtractionExtensions
    {
        /// <summary>
        /// Lazy: nothing is read from the page until the caller enumerates the result.
        /// </summary>
        public static IEnumerable<Image> GetImages(this PdfPage page)
        {
            foreach (var imageData in PdfImageExtraction.GetImageData(page, null))
            {
                // The MemoryStream is not disposed because Image.FromStream needs its stream kept
                // open for the lifetime of the returned image.
                yield return Image.FromStream(new MemoryStream(imageData));
            }
        }


        public static void ExtractImches()
        {
        }

        public static IEnumerable<Image> GetImagesByExtractAllImages(this PdfPage page)
        {
            foreach (var image in PdfImageExtraction.ExtractImages(page, null))
            {
                yield return image;
            }
        }
        public static string ExtractText(this PdfPage page)
        {
            // ToList forces the whole recursive walk to run at once, before the pieces are joined.
            var text = ReadContent(page).ExtractTextByVisitorParsing().ToList();
            var plainText = string.Join(string.Empty, text).Trim();
            // Keeps the first group and drops the second dash run and everything after it. For
            // example, "---- Page 1. ---- footer" becomes "---- Page 1. ", and the final Trim
            // gives "---- Page 1.".
            var result = Regex.Replace(plainText, @"(-{4}[ ].*[.][ ]){1}(-{4}.*)", "$1").Trim();
            return result;
        }

        /// <summary>
        /// Operators other than Tj and TJ yield nothing. Numeric kerning values inside a TJ array
        /// match no branch and are skipped, so only the string pieces survive.
        /// </summary>
        public static IEnumerable<string> ExtractTextByVisitorParsing(this CObject obj)
        {
            if (obj is COperator op)
            {
                string text = string.Empty;

                if ((op.OpCode.Name == OpCodeName.Tj.ToString()) || (op.OpCode.Name == OpCodeName.TJ.ToString()))
                {
                    foreach (CObject o in op.Operands)
                    {
                        foreach (string letter in ExtractTextByVisitorParsing(o))
                        {
                            text += letter;
                        }
                    }

                    // An operator whose text contains a bullet or middle dot is dropped whole,
                    // along with any other text it carries. Empty results are dropped as well.
                    if ((text.Length > 0) && (!text.Contains('•')) && (!text.Contains('·')))
                    {
                        yield return text;
                    }
                }
            }
            else if (obj is CSequence seq)
            {
                // Each piece from a sequence is yielded separately, so the caller decides how to
                // join them.
                foreach (CObject item in seq)
                {
                    foreach (string letter in ExtractTextByVisitorParsing(item))
                    {
                        yield return letter;
                    }
                }
            }
            else if (obj is CString cString)
            {
                yield return cString.Value;
            }
        }

        /// <summary>
        /// Recurses through ExtractTextByVisitorParsing rather than itself, so only the top-level
        /// object goes through this method.
        /// </summary>
        public static IEnumerable<string> ExtractTextFromContentObject(CObject obj)
        {
            if (obj is COperator op)
            {
                string text = string.Empty;

                if ((op.OpCode.Name == OpCodeName.Tj.ToString()) || (op.OpCode.Name == OpCodeName.TJ.ToString()))
                {
                    foreach (CObject o in op.Operands)
                    {
                        foreach (string letter in ExtractTextByVisitorParsing(o))
                        {
                            text += letter;
                        }
                    }

                    if ((text.Length > 0) && (!text.Contains('•')) && (!text.Contains('·')))
                    {
                        yield return text;
                    }
                }
            }
            else if (obj is CSequence seq)
            {
                foreach (CObject item in seq)
                {
                    foreach (string letter in ExtractTextByVisitorParsing(item))
                    {
                        yield return letter;
                    }
                }
            }
            else if (obj is CString cString)
            {
                yield return cString.Value;
            }
        }

        public static void ExtractAllImages(PdfPage page)
        {
            PdfDictionary resources = page.Elements.GetDictionary("/Resources");
            if (resources != null)
            {
                PdfDictionary xObjects = resources.Elements.GetDictionary("/XObject");
                if (xObjects != null)
                {
                    foreach (PdfItem item in xObjects.Elements.Values)
                    {
                        PdfReference imgRef = item as PdfReference;
                        if (imgRef != null)
                        {
                            PdfDictionary xobj = imgRef.Value as PdfDictionary;
                            if (xobj != null)
                            {
                                _ = xobj.Elements.GetString("/Subtype") == "/Image";
                            }
                        }
                    }
                }
            }
        }
    }
}
