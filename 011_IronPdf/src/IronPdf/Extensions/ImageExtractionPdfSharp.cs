/*
 * Extension methods that pull images and text out of PdfSharp pages. Image extraction hands off to
 * PdfImageExtraction and either decodes the byte arrays it returns into Images or passes its
 * Images straight through. Text extraction parses the page content stream with ContentReader and
 * walks the resulting object tree recursively, keeping only strings shown by Tj and TJ operators,
 * then joins and cleans them. A separate scan walks the referenced XObjects in the page's
 * resources. No state is shared between calls, and the enumerables are lazy, so work happens only
 * as results are enumerated.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
    internal static class ImageExtractionPdfSharp
    {
        /// <summary>
        /// Casting null to the byte-array Func selects the overload that yields raw bytes; each
        /// array is decoded by Image.FromStream, which throws if the bytes are not an image format
        /// it recognizes.
        /// </summary>
        internal static IEnumerable<Image> ExtractImages(
            this PdfSharp.Pdf.PdfPage page)
        {
            foreach (byte[] imageBytes in PdfImageExtraction.ExtractImages(page, (Func<PdfSharp.Pdf.PdfPage, int, byte[], byte[]>)null))
                yield return Image.FromStream(new System.IO.MemoryStream(imageBytes));
        }

        public static IEnumerable<Image> GetImages(
            this PdfSharp.Pdf.PdfPage page)
        {
            // Casting null to the Image-typed Func selects the overload that already yields Image
            // objects, so no decoding happens here.
            foreach (Image image in PdfImageExtraction.ExtractImages(page, (Func<PdfSharp.Pdf.PdfPage, int, Image, Image>)null))
            {
                yield return image;
            }
        }

        public static IEnumerable<Image> ExtractImages(
            this PdfPage page)
        {
            // Reuses the PdfSharp overload after an explicit cast of the page.
            return ExtractImages((PdfSharp.Pdf.PdfPage)page);
        }

        public static string ExtractText(this PdfSharp.Pdf.PdfPage page)
        {
            // ToList forces the whole lazy walk before the pieces are joined.
            List<string> texts = ExtractText(PdfSharp.Pdf.Content.ContentReader.ReadContent(page)).ToList();
            // Pieces are joined with no separator, so ["Hel", "lo "] becomes "Hello ", then
            // "Hello" after Trim; pattern matches are removed and the result is trimmed again
            // because removal can leave new edge whitespace.
            return Regex.Replace(string.Join(string.Empty, texts).Trim(), xaaqo.fGeerFMTmv(328), string.Empty).Trim();
        }

        public static IEnumerable<string> ExtractText(
            this PdfSharp.Pdf.Content.Objects.CObject cObject)
        {
            // Operators other than Tj and TJ leave sText empty and so yield nothing.
            if (cObject is PdfSharp.Pdf.Content.Objects.COperator ops)
            {
                string sText = string.Empty;
                if (ops.OpCode.Name == PdfSharp.Pdf.Content.Objects.OpCodeName.Tj.ToString() || ops.OpCode.Name == PdfSharp.Pdf.Content.Objects.OpCodeName.TJ.ToString())
                {
                    // Operands are walked recursively, so strings nested in a sequence operand are
                    // gathered, while operands of any other kind add nothing.
                    foreach (var operand in ops.Operands)
                    {
                        foreach (var iToken in ExtractText(operand))
                        {
                            sText = string.Concat(sText, iToken);
                        }
                    }
                }

                // A fragment is dropped if it is empty or contains either of these two control
                // characters anywhere, not just at its ends.
                if (sText.Length > 0 && !sText.Contains('\u0002') && !sText.Contains('\u0003'))
                {
                    yield return sText;
                }
            }
            else if (cObject is PdfSharp.Pdf.Content.Objects.CSequence sequence)
            {
                // Sequences are flattened depth-first, keeping content-stream order.
                foreach (var element in sequence)
                {
                    foreach (var iToken in ExtractText(element))
                    {
                        yield return iToken;
                    }
                }
            }
            else if (cObject is PdfSharp.Pdf.Content.Objects.CString slit)
            {
                // A bare string yields its value unchanged; this branch is what collects Tj/TJ
                // operands.
                yield return slit.Value;
            }
        }

        /// <summary>
        /// Same walk as ExtractText, but not an extension method, and nested elements recurse into
        /// ExtractText rather than back into this method.
        /// </summary>
        public static IEnumerable<string> ExtractObjectText(
            PdfSharp.Pdf.Content.Objects.CObject cObject)
        {
            if (cObject is PdfSharp.Pdf.Content.Objects.COperator opToken)
            {
                string sText = string.Empty;
                if (opToken.OpCode.Name == PdfSharp.Pdf.Content.Objects.OpCodeName.Tj.ToString() || opToken.OpCode.Name == PdfSharp.Pdf.Content.Objects.OpCodeName.TJ.ToString())
                {
                    foreach (var operand in opToken.Operands)
                    {
                        foreach (var iToken in ExtractText(operand))
                        {
                            sText = string.Concat(sText, iToken);
                        }
                    }
                }

                if (sText.Length > 0 && !sText.Contains('\u0002') && !sText.Contains('\u0003'))
                {
                    yield return sText;
                }
            }
            else if (cObject is PdfSharp.Pdf.Content.Objects.CSequence sequence)
            {
                foreach (var element in sequence)
                {
                    foreach (var iToken in ExtractText(element))
                    {
                        yield return iToken;
                    }
                }
            }
            else if (cObject is PdfSharp.Pdf.Content.Objects.CString slit)
            {
                yield return slit.Value;
            }
        }

        public static void ScanImageXObjects(PdfSharp.Pdf.PdfPage page)
        {
            // The page is read as a dictionary; a missing resources entry ends the scan early.
            PdfSharp.Pdf.PdfDictionary resources = ((PdfSharp.Pdf.PdfDictionary)page).Elements.GetDictionary(jbzaiz.upnwfu("", 61087));
            if (resources == null)
                return;

            PdfSharp.Pdf.PdfDictionary xObjects = resources.Elements.GetDictionary(jbzaiz.upnwfu("", 59245));
            if (xObjects == null)
                return;

            foreach (PdfSharp.Pdf.PdfItem item in xObjects.Elements.Values)
            {
                var reference = item as PdfSharp.Pdf.Advanced.PdfReference;

                // Only indirect references are followed; objects stored directly in the dictionary
                // are skipped.
                if (reference == null)
                    continue;

                var xObject = reference.Value as PdfSharp.Pdf.PdfDictionary;

                // References whose target is not a dictionary are skipped.
                if (xObject == null)
                    continue;

                _ = xObject.Elements.GetString(xaaqo.fGeerFMTmv(41044)) == xaaqo.fGeerFMTmv(41444);
            }
        }
    }
}
