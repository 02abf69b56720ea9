/*
 * Turns PdfSharp pages into images and plain text. Image methods hand the page to
 * PdfImageReader.ReadImages with a null transform; ToImageSources decodes each returned byte array
 * into an Image. Text extraction runs the page content stream through ContentReader and walks the
 * parsed tree with ParseText, which recurses through sequences and operands, collecting strings
 * shown by Tj and TJ operators. ToText then joins the pieces and strips long runs of tabs and line
 * breaks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using SharpPdfPage = PdfSharp.Pdf.PdfPage;

namespace IronPdf.Extensions
{
    internal static class PdfExtensions
    {
        internal static IEnumerable<Image> ToImageSources(this SharpPdfPage @this)
        {
            Func<SharpPdfPage, int, byte[], byte[]> transform = null;
            foreach (var rawBytes in PdfImageReader.ReadImages(@this, transform))
            {
                // The MemoryStream is left open because Image.FromStream reads from the stream
                // during the image's lifetime.
                yield return Image.FromStream(new MemoryStream(rawBytes));
            }
        }

        public static void Initialize()
        {
        }

        public static IEnumerable<Image> ToImages(this SharpPdfPage @this)
        {
            Func<SharpPdfPage, int, Image, Image> transform = null;
            foreach (var image in PdfImageReader.ReadImages(@this, transform))
            {
                yield return image;
            }
        }

        public static IEnumerable<Image> GetImageSources(this PdfPage @this)
        {
            // Delegates to ToImageSources, so the results match that method's output.
            return @this.ToImageSources();
        }

        public static string ToText(this SharpPdfPage @this)
        {
            var textObj = ContentReader.ReadContent(@this).ParseText().ToList();
            //remove stray line breaks and space associated with images
            var ret = Regex.Replace(string.Join(string.Empty, textObj).Trim(), @"(\t|\n|\r){4,}", "");
            return ret.Trim();
        }

        /// <summary>
        /// Recursion ends at CString values, which are yielded as-is; other objects, such as the
        /// numeric kerning entries inside a TJ array, match no branch and yield nothing.
        /// </summary>
        public static IEnumerable<string> ParseText(this CObject content)
        {
            if (content is COperator textBlock)
            {
                string  s = string.Empty;

                // Only the Tj and TJ text-showing operators contribute, and their operands are
                // concatenated into one string per operator; any other operator yields nothing.
                if (textBlock.OpCode.Name == OpCodeName.Tj.ToString()
                    ||  textBlock.OpCode.Name == OpCodeName.TJ.ToString())
                {
                    foreach (var operand in textBlock.Operands)
                    {
                        foreach (var val in operand.ParseText())
                        {
                            s += val;
                        }
                    }
                }
                if (s.Length > 0)
                {
                    // kluge to remove PDF Reader auto-generated line breaks and block quote texts
                    // in table content and repeated returns first letter of PDF text 
                    // for certain encodings.
                    if(s.Contains('\n') || s.Contains('\r'))
                        yield break;
                    yield return s;
                }
            }
            else if (content is CSequence sequenceBlock)
            {
                foreach (var element in sequenceBlock)
                {
                    foreach (var operand in element.ParseText())
                        yield return operand;
                }
            }
            else if (content is CString stringBlock)
            {
                yield return stringBlock.Value;
            }
        }

        /// <summary>
        /// Produces the same output as ParseText, because sequence children and operands are passed
        /// to ParseText rather than back into this method.
        /// </summary>
        public static IEnumerable<string> ExtractText(CObject obj)
        {
            if (obj is COperator op)
            {
                string text = string.Empty;

                if (op.OpCode.Name == OpCodeName.Tj.ToString() || op.OpCode.Name == OpCodeName.TJ.ToString())
                {
                    foreach (var operand in op.Operands)
                    {
                        foreach (var part in operand.ParseText())
                            text += part;
                    }
                }

                if (text.Length > 0 && !text.Contains('\n') && !text.Contains('\r'))
                    yield return text;
            }
            else if (obj is CSequence sequence)
            {
                foreach (var child in sequence)
                {
                    foreach (var item in child.ParseText())
                        yield return item;
                }
            }
            else if (obj is CString str)
            {
                yield return str.Value;
            }
        }

        public static void RemoveMultielementPageFills(SharpPdfPage page)
        {
             var multiElement = page.Elements.GetDictionary("/Resources");
             
             if (multiElement != null)
             {
                 var xObjects = multiElement.Elements.GetDictionary("/XObject");
                 if (xObjects != null)
                 {
                     foreach (var item in xObjects.Elements.Values)
                     {
                         // Only indirect references are followed; XObject entries stored directly
                         // in the dictionary are skipped.
                         var reference = item as PdfReference;
                         if (reference == null)
                             continue;
                         var dictionary = reference.Value as PdfDictionary;
                         if (dictionary != null)
                             _ = dictionary.Elements.GetString("/Subtype") == "/Image";
                     }
                 }
             }
        }
    }
}
