/*
 * Pulls images and text out of PdfSharp pages and walks a page dictionary for script entries. Text
 * extraction recursively walks parsed content-stream objects, joins the strings shown by the Tj
 * and TJ text operators, then strips stray combining marks. The image methods stream results
 * lazily from TryGetPdfImages, so nothing is decoded until the caller enumerates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using IronPdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.Filters;
using PdfSharp.Pdf.IO;
using PdfSharp.Pdf.Security;

namespace IronPdf.Extensions
{
    internal static class IronPdfExtensions
    {
        internal static IEnumerable<System.Drawing.Image> _ExtractAllImages(this PdfSharp.Pdf.PdfPage pdf)
        {
            // Iteration is deferred, so a byte array that is not a valid image only throws when
            // that image is reached.
            foreach (byte[] bytes in pdf.TryGetPdfImages((Func<PdfSharp.Pdf.PdfPage, int, byte[], byte[]>)null))
                yield return Image.FromStream(new MemoryStream(bytes));
        }

        public static void _ExtractAllImages()
        {
        }

        public static IEnumerable<System.Drawing.Image> _ExtractAllImagesWithMultithreading(this PdfSharp.Pdf.PdfPage pdf)
        {
            // The helper yields finished Image objects here, so they are passed straight through.
            foreach (var image in pdf.TryGetPdfImages((Func<PdfSharp.Pdf.PdfPage, int, System.Drawing.Image, System.Drawing.Image>)null))
            {
                yield return image;
            }
        }
        public static IEnumerable<System.Drawing.Image> _ExtractAllImages(this PdfPage pdfPage)
        {
            return _ExtractAllImages(pdfPage);
        }

        public static string TryGetPdfText(this PdfSharp.Pdf.PdfPage pdf)
        {
            // ToList runs the whole recursive walk before joining, keeping the fragments in
            // content order.
            var text = _TryGetPdfText(ContentReader.ReadContent(pdf)).ToList();
            // The pattern deletes runs of combining marks (\p{M}) unless the character before them
            // is punctuation or a symbol. For example, "e" followed by U+0301 becomes "e", while a
            // mark after "!" stays. The second Trim removes whitespace left at the ends once marks
            // vanish.
            return Regex.Replace(string.Join(string.Empty, text).Trim(), @"(?<![\p{P}\p{S}])\p{M}+", string.Empty).Trim();
        }

        /// <summary>
        /// Any operator other than Tj or TJ yields nothing, because its text stays empty. Operands
        /// are flattened through this same method, so a TJ array's strings join into one fragment
        /// while its kerning numbers add nothing.
        /// </summary>
        public static IEnumerable<string> _TryGetPdfText(this CObject obj)
        {
            if (obj is COperator @operator)
            {
                string text = string.Empty;
                if (@operator.OpCode.Name == OpCodeName.Tj.ToString() || @operator.OpCode.Name == OpCodeName.TJ.ToString())
                {
                    foreach (var element in @operator.Operands)
                    {
                        foreach (string item in _TryGetPdfText(element))
                        {
                            text += item;
                        }
                    }
                }
                // A fragment that holds U+0002 or U+0003 is dropped whole rather than filtered
                // character by character.
                if (text.Length > 0 && !text.Contains('\u0002') && !text.Contains('\u0003'))
                {
                    yield return text;
                }
            }
            else if (obj is CArray)
            {
                {
                    // Arrays are flattened recursively, and each nested string is yielded as a
                    // separate fragment.
                    foreach (var element in ((CArray)obj))
                    {
                        foreach (var item in _TryGetPdfText(element))
                        {
                            yield return item;
                        }
                    }
                }
            }
            else if (obj is CString)
            {
                yield return (((CString)obj)).Value;
            }
        }

        /// <summary>
        /// Performs the same walk as _TryGetPdfText, but nested operands and array elements are
        /// handled by _TryGetPdfText, so only the outermost call goes through this method.
        /// </summary>
        public static IEnumerable<string> TryGetPdfText(CObject obj)
        {
            if (obj is COperator @operator)
            {
                string text = string.Empty;
                if (@operator.OpCode.Name == OpCodeName.Tj.ToString() || @operator.OpCode.Name == OpCodeName.TJ.ToString())
                {
                    foreach (var element in @operator.Operands)
                    {
                        foreach (string item in _TryGetPdfText(element))
                        {
                            text += item;
                        }
                    }
                }
                if (text.Length > 0 && !text.Contains('\u0002') && !text.Contains('\u0003'))
                {
                    yield return text;
                }
            }
            else if (obj is CArray)
            {
                {
                    foreach (var element in ((CArray) obj))
                    {
                        foreach (var item in _TryGetPdfText(element))
                        {
                            yield return item;
                        }
                    }
                }
            }
            else if (obj is CString)
            {
                yield return (((CString) obj)).Value;
            }
        }

        public static void RemoveAllScripts(PdfSharp.Pdf.PdfPage doc)
        {
            // Each lookup stops quietly when its dictionary is missing: without a /Kids or a
            // /JavaScript entry, the loop never runs.
            PdfSharp.Pdf.PdfDictionary page = doc.Elements.GetDictionary("/Kids");
            if (page != null)
            {
                PdfSharp.Pdf.PdfDictionary scripts = page.Elements.GetDictionary("/JavaScript");
                if (scripts != null)
                {
                    foreach (var annotaionEntry in scripts.Elements.Values)
                    {
                        // Only entries that are references resolving to dictionaries are
                        // inspected; direct values and other object types are skipped.
                        if (annotaionEntry is PdfReference annotationDict &&
                            annotationDict.Value is PdfSharp.Pdf.PdfDictionary annotation)
                        {
                            _ = annotation.Elements.GetName("/Subtype") == "/Link";
                        }
                    }
                }
            }
        }
    }
}
