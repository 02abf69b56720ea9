/*
 * Pulls images and text out of PdfSharp pages and looks up form data in a page dictionary. For
 * text, ReadText parses the page content into a CObject tree, ReadTextInternal walks it
 * recursively collecting the string operands of Tj and TJ show-text operators, and the fragments
 * are joined and trimmed. Images are decoded from byte arrays through System.Drawing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml.XPath;
using IronPdf.Imaging;
using IronPdf.Rasterizer;
using IronPdf.Util;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.Filters;

namespace IronPdf.Extensions
{
    internal static class PdfExtensions
    {
        internal static IEnumerable<Image> GetImages(this PdfPage doc)
        {
            foreach (var image in doc.GetImagesAsByteArray())
            {
                // The stream is not disposed, because Image.FromStream needs it open for as long
                // as the image is used.
                var stream = new MemoryStream(image);

                yield return Image.FromStream(stream);
            }
        }

        public static void BubbleException()
        {
        }

        public static IEnumerable<Image> GetImagesAlternative(this PdfPage doc)
        {
            foreach (var image in doc.ExtractImages(null))
            {
                yield return image;
            }
        }

        public static string ReadText(this PdfPage page)
        {
            // Fragments are joined with no separator, so words split across operators run
            // together.
            var strings = ReadTextInternal(ContentReader.ReadContent(page)).ToList();

            return
                Regex.Replace(string.Join(string.Empty, strings).Trim(), @"((\n)[\s]+)",
                    "$1").Trim();
        }

        /// <summary>
        /// Operators contribute only Tj/TJ text, sequences are flattened in order, and strings
        /// yield their raw value; numbers and other objects yield nothing. For example, TJ [(Hel)
        /// -20 (lo)] gives "Hello", with the kerning value -20 dropped.
        /// </summary>
        public static IEnumerable<string> ReadTextInternal(this CObject content)
        {
            if (content is COperator)
            {
                var c = (COperator)content;
                var text = string.Empty;
                if (c.OpCode.Name == OpCodeName.Tj.ToString() ||
                    c.OpCode.Name == OpCodeName.TJ.ToString())
                {
                    foreach (var t in c.Operands)
                    {
                        foreach (var s in ReadTextInternal(t)) text += s;
                    }
                }

                // A fragment holding any line break is discarded whole, and non-text operators
                // leave text empty and yield nothing.
                if (text.Length > 0 && !text.Contains("\n") && !text.Contains("\r"))
                {
                    var scantext = text;
                    yield return scantext;
                }
            }
            else if (content is CSequence)
            {
                var sequence = (CSequence)content;
                foreach (var element in sequence)
                {
                    foreach (var s in ReadTextInternal(element)) yield return s;
                }
            }
            else if (content is CString)
            {
                var c = (CString)content;
                yield return c.Value;
            }
        }

        public static IEnumerable<string> ReadTextFromObject(CObject content)
        {
            return ReadTextInternal(content);
        }

        public static void RemoveInteractiveContent(PdfPage pdf)
        {
            // The catalog is looked up in the page's own elements, and the method returns at the
            // first missing dictionary.
            var catalog = pdf.Elements.GetDictionary(@"/Root");
            if (catalog == null) return;

            var acroform = catalog.Elements.GetDictionary(@"/AcroForm");
            if (acroform == null) return;

            // Only indirect references that resolve to dictionaries are read; direct values are
            // skipped.
            foreach (var item in acroform.Elements.Values)
            {
                var reference = item as PdfReference;
                if (reference == null) continue;

                var field = reference.Value as PdfDictionary;
                if (field == null) continue;

                var needsAppearances = field.Elements.GetString(@"/NeedAppearances") == "true";
            }
        }
    }
}
