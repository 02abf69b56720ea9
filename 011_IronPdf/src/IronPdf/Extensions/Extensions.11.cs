/*
 * Renders PDF documents to images and pulls text out of their content objects. Rendering hands
 * pages from PdfRenderer back as lazily yielded System.Drawing images. Text extraction recurses
 * through content objects. A stream whose operator shows text (TJ or Tj) concatenates the text of
 * its operands, an array recurses into each element in order, a string yields its value, and any
 * other object yields nothing. The document-level ExtractText joins every fragment that
 * ContentReader reads and then normalises the surrounding whitespace.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using PdfSharp.Pdf.Content.Objects;

namespace IronPdf.Extensions
{
    internal static class Extensions
    {
        /// <summary>
        /// Each page arrives as a byte array, which is decoded into an Image through a
        /// MemoryStream. Because this is an iterator, the renderer is not called until the caller
        /// first enumerates.
        /// </summary>
        internal static IEnumerable<Image> RenderPage(this PdfDocument pdf)
        {
            foreach (var page in PdfRenderer.RenderToImageData(pdf, null))
            {
                yield return Image.FromStream(new MemoryStream(page));
            }
        }

        public static void Reserved()
        {
        }

        /// <summary>
        /// Passes the renderer's images straight through. As an iterator, it does not call the
        /// renderer before enumeration starts.
        /// </summary>
        public static IEnumerable<Image> RenderPages(this PdfDocument pdf)
        {
            foreach (var p in PdfRenderer.RenderToImages(pdf, null))
            {
                yield return p;
            }
        }

        public static IEnumerable<Image> RenderPage(this PdfPage pdfPage)
        {
            return RenderPages((PdfDocument)pdfPage);
        }

        public static string ExtractText(this PdfDocument doc)
        {
            // Every fragment is materialised before joining, so the whole content is read before
            // any regex work begins.
            var allText = ContentReader.ReadContent(doc).ExtractText().ToList();
            var t = string.Join(string.Empty, allText).Trim();
            // The text is trimmed again after the whitespace rule runs, because removing matches
            // can expose new leading or trailing blanks.
            return Regex.Replace(t, Constants.RegexRules.ReplaceWhitespaceRuleLeft, @"").Trim();
        }

        /// <summary>
        /// Follows the same rules as the ExtractText extension below but is called as a plain
        /// static method, and nested objects still recurse through ExtractText.
        /// </summary>
        public static IEnumerable<string> ExtractTextIndividual(PdfObject pdfObject)
        {
            if (pdfObject is PdfStream getTextFromStream)
            {
                var strRes = string.Empty;
                if (getTextFromStream.OpCode.Name == OpCodeName.TJ.ToString() ||
                    getTextFromStream.OpCode.Name == OpCodeName.Tj.ToString()) // if has text
                {
                    foreach (var q in getTextFromStream.Operands)
                    {
                        foreach (var i in q.ExtractText())
                        {
                            strRes += i;
                        }
                    }
                }

                // A text operator produces output only when its result is non-empty. A fragment
                // containing control character 2 or 3 is dropped whole rather than cleaned.
                if (strRes.Length > 0 && !strRes.Contains((char)2) && !strRes.Contains((char)3))
                {
                    yield return strRes;
                }
            }
            else
            {
                if (!(pdfObject is PdfArray getTextFromArray))
                {
                    if (!(pdfObject is PdfString getStr))
                    {
                        yield break;
                    }
                    else
                    {
                        var res = getStr.Value;
                        yield return res;
                    }
                }
                else
                {
                    foreach (var arrayObject in getTextFromArray)
                    {
                        foreach (var @string in arrayObject.ExtractText())
                        {
                            yield return @string;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For example, TJ operands ["He", -120, "llo"] recurse as an array: the two strings yield
        /// "He" and "llo", the number matches no branch and yields nothing, so strRes becomes
        /// "Hello".
        /// </summary>
        public static IEnumerable<string> ExtractText(this PdfObject pdfObject)
        {
            if (pdfObject is PdfStream getTextFromStream)
            {
                var strRes = string.Empty;
                // Streams with any other operator leave strRes empty and therefore yield nothing.
                if (getTextFromStream.OpCode.Name == OpCodeName.TJ.ToString() ||
                    getTextFromStream.OpCode.Name == OpCodeName.Tj.ToString()) // if has text
                {
                    foreach (var q in getTextFromStream.Operands)
                    {
                        foreach (var i in q.ExtractText())
                        {
                            strRes += i;
                        }
                    }
                }

                if (strRes.Length > 0 && !strRes.Contains((char)2) && !strRes.Contains((char)3))
                {
                    yield return strRes;
                }
            }
            else
            {
                // Fallback order: arrays are flattened recursively in element order, strings yield
                // their raw Value, and anything else ends with an empty sequence.
                if (!(pdfObject is PdfArray getTextFromArray))
                {
                    if (!(pdfObject is PdfString getStr))
                    {
                        yield break;
                    }
                    else
                    {
                        var res = getStr.Value;
                        yield return res;
                    }
                }
                else
                {
                    foreach (var arrayObject in getTextFromArray)
                    {
                        foreach (var @string in arrayObject.ExtractText())
                        {
                            yield return @string;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks the entries of the catalog's /Pages dictionary, stopping silently when either the
        /// catalog or the pages dictionary is missing.
        /// </summary>
        public static void DeleteText(PdfDocument doc)
        {
            var mcEnumerator = doc.Elements.GetDictionary("/Catalog");
            if (mcEnumerator != null)
            {
                var dictPDFValue = mcEnumerator.Elements.GetDictionary("/Pages");
                if (dictPDFValue != null)
                {
                    foreach (var enm in dictPDFValue.Elements.Values)
                    {
                        // Only indirect references are followed, and direct entries are skipped.
                        if (!(enm is IndirectReference valueIndirect))
                        {
                            continue;
                        }

                        if (valueIndirect.Value is PdfDictionary pageDictionary)
                        {
                            _ = pageDictionary.Elements.GetString("/Type") == "/Page";
                        }
                    }
                }
            }
        }
    }
}
