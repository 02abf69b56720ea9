/*
 * Pulls images and plain text out of PdfSharp pages. The image helpers enumerate lazily over what
 * PdfImageExtractor returns for the page. Text extraction parses the page's content stream into a
 * tree of content objects with ContentReader. It then walks that tree recursively, collects the
 * strings passed to the Tj and TJ show-text operators, joins them and strips non-ASCII characters.
 * A last routine walks the page's XObject resources and checks each entry's subtype.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;


namespace IronPdf.Extensions
{
    internal static class PDFLayoutExtensions
    {
        /// <summary>
        /// Wraps each raw byte array in a MemoryStream and decodes it with Image.FromStream, one
        /// stream per iteration, so a decoding error appears while enumerating rather than when the
        /// method is called.
        /// </summary>
        internal static IEnumerable<Image> ConvertStreamsToBitmap(this PdfPage page)
        {
            foreach (var stream in PdfImageExtractor.GetImageStreams(page, null))
            {
                yield return Image.FromStream(new MemoryStream(stream));
            }
        }
        public static void ConvertToBitmap()
        {}
        public static IEnumerable<Image> ExtractImages(this PdfPage page)
        {
            foreach (var image in PdfImageExtractor.GetImages(page, null))
            {
                yield return image;
            }
        }

        /// <summary>
        /// Hands back the lazy sequence from ExtractImages, so no image is produced until the
        /// caller enumerates.
        /// </summary>
        public static IEnumerable<Image> ConvertToBitmap(this PdfPage page)
        {
            return ExtractImages(page);
        }

        public static string GetText(this PdfPage page)
        {
            // ToList forces the whole recursive walk before joining, and the fragments are kept in
            // content-stream order.
            var sharpPDFText = GetText(ContentReader.ReadContent(page)).ToList();
            // Fragments are joined with no separator, so words split across operators run
            // together. The pattern removes every character above U+007F; for example, "Café "
            // becomes "Caf" after the outer trims.
            return System.Text.RegularExpressions.Regex.Replace(string.Join("", sharpPDFText).Trim(), @"[^\u0000-\u007F]", "").Trim();
        }

        /// <summary>
        /// Operators yield at most one concatenated string, sequences yield their children's
        /// strings in order, strings yield their value, and any other object yields nothing.
        /// </summary>
        public static IEnumerable<string> GetText(this CObject obj)
        {
            if (obj is COperator)
            {
                var cOperator = obj as COperator;
                var stringBuilder = string.Empty;
                if (cOperator.OpCode.Name == OpCodeName.Tj.ToString()
                    || cOperator.OpCode.Name == OpCodeName.TJ.ToString())
                {
                    // For TJ the operand is an array, which the sequence branch walks; its numeric
                    // spacing entries match no branch and add nothing.
                    foreach (var cOperand in cOperator.Operands.OfType<CObject>())
                    {
                        foreach (var item in GetText(cOperand))
                        {
                            stringBuilder += item;
                        }
                    }
                }

                // An operator whose gathered text contains a line feed or carriage return is
                // dropped whole. Any operator other than Tj or TJ reaches this check with an empty
                // string and yields nothing.
                if (stringBuilder.Length > 0 &&
                    !stringBuilder.Contains("\n") &&
                    !stringBuilder.Contains("\r"))
                {
                    yield return stringBuilder;
                }
            }
            else if (obj is CSequence)
            {
                var cSequence = obj as CSequence;
                foreach (var element in cSequence.OfType<CObject>())
                {
                    foreach (var item in GetText(element))
                    {
                        yield return (item);
                    }
                }
            }
            else if (obj is CString)
            {
                var cString = obj as CString;
                yield return (cString.Value);
            }
        }

        /// <summary>
        /// Handles the top-level object the same way as GetText, but recurses into nested objects
        /// through GetText rather than through itself.
        /// </summary>
        public static IEnumerable<string> GetTextFragments(CObject obj)
        {
            if (obj is COperator)
            {
                var cOperator = obj as COperator;
                var text = string.Empty;
                if (cOperator.OpCode.Name == OpCodeName.Tj.ToString()
                    || cOperator.OpCode.Name == OpCodeName.TJ.ToString())
                {
                    foreach (var cOperand in cOperator.Operands.OfType<CObject>())
                    {
                        foreach (var item in GetText(cOperand))
                        {
                            text += item;
                        }
                    }
                }

                if (text.Length > 0 &&
                    !text.Contains("\n") &&
                    !text.Contains("\r"))
                {
                    yield return text;
                }
            }
            else if (obj is CSequence)
            {
                var cSequence = obj as CSequence;
                foreach (var element in cSequence.OfType<CObject>())
                {
                    foreach (var item in GetText(element))
                    {
                        yield return (item);
                    }
                }
            }
            else if (obj is CString)
            {
                var cString = obj as CString;
                yield return (cString.Value);
            }
        }

        public static void RemoveUnusedImageXObjects(PdfPage page)
        {
            // The null-conditional returns null when /Resources is absent, so the early return
            // covers both missing dictionaries.
            var xObject = page.Elements.GetDictionary("/Resources")?.Elements.GetDictionary("/XObject");

            if (xObject == null)
                return;

            foreach (var item in xObject.Elements.Values)
            {
                // Only indirect references are resolved; entries stored directly in the dictionary
                // are skipped.
                var reference = item as PdfReference;
                if (reference != null)
                {
                    var dictionary = reference.Value as PdfDictionary;
                    if (dictionary != null)
                    {
                        bool isImage = dictionary.Elements.GetName("/Subtype") == "/Image";
                    }
                }
            }
        }
    }
}
