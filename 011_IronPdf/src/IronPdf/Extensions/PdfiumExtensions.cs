/*
 * Extension helpers turn a PDF document into images or plain text and inspect its outline. The
 * image methods are lazy iterators: rendering or decoding happens only as the caller enumerates.
 * Text extraction parses the content stream with ContentReader, walks the resulting tree
 * recursively through ReadTextFrom, then joins the fragments and collapses whitespace.
 * SetBookmarks reads entries under the document's /Outlines dictionary without changing the
 * document.
 */
using IronPdf.PdfiumExtension;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
    internal static class PdfiumExtensions
    {
        /// <summary>
        /// Decodes each rendered byte array into an Image one at a time. Image.FromStream needs its
        /// stream open for the image's lifetime, so the MemoryStream is not disposed here.
        /// </summary>
        internal static IEnumerable<Image> RenderToImages(this PdfDocument document)
        {
            foreach (var imageAsByteArray in document.ToImageAsByteArray())
            {
                yield return Image.FromStream(new System.IO.MemoryStream(imageAsByteArray));
            }
        }

        public static void RenderToImage()
        {

        }

        /// <summary>
        /// Passes the document's images through unchanged; because it is an iterator, ToImages runs
        /// only when enumeration starts.
        /// </summary>
        public static IEnumerable<Image> RenderImages(this PdfDocument document)
        {
            foreach (var image in document.ToImages())
            {
                yield return image;
            }
        }

        /// <summary>
        /// Treats the page as a document through an explicit cast and reuses RenderImages.
        /// </summary>
        public static IEnumerable<Image> RenderToImages(this PdfPage page)
        {
            return RenderImages((PdfDocument)page);
        }

        public static string ExtractTextFrom(this PdfDocument document)
        {
            var listOfText = ContentReader.ReadContent(document).ReadTextFrom().ToList();

            // Fragments are joined with no separator, then every whitespace run becomes one space.
            // For example, "Hello " and " world\n" join to "Hello  world\n", which ends as "Hello
            // world".
            return Regex.Replace(string.Join(string.Empty, listOfText).Trim(), @"\s+", " ").Trim();

        }

        /// <summary>
        /// Recursive walk. Sequences gather text, containers are flattened in order, and operators
        /// yield their operands. Any other content type yields nothing.
        /// </summary>
        public static IEnumerable<string> ReadTextFrom(this PdfSharp.Pdf.Content.Content content)
        {
            if (content is CSequence)
            {
                var typeOfContent = content as CSequence;

                var text = string.Empty;

                // Only BT and ET sequences have their children read. Any other sequence leaves
                // text empty and so yields nothing.
                if (typeOfContent.OpCode.Name == OpCodeName.ET.ToString() ||
                    typeOfContent.OpCode.Name == OpCodeName.BT.ToString())
                {
                    foreach (var subContent in typeOfContent.Content)
                    {
                        foreach (var subSubContent in ReadTextFrom(subContent))
                        {
                            text += subSubContent;
                        }
                    }
                }

                // A block is dropped entirely if its combined text is empty or contains either
                // parenthesis.
                if (text.Length > 0 && !text.Contains('(') && !text.Contains(')'))
                {
                    yield return text;
                }
            }
            else if (content is CContainer)
            {
                var typeOfContent = content as CContainer;

                foreach (var subContent in typeOfContent)
                {
                    foreach (var subSubContent in ReadTextFrom(subContent))
                    {
                        yield return subSubContent;
                    }
                }
            }
            else if (content is COperator)
            {
                var typeOfContent = content as COperator;

                yield return typeOfContent.Operands;
            }
        }

        /// <summary>
        /// Branches the same way as ReadTextFrom. Its nested calls go to ReadTextFrom, so only the
        /// top-level node is handled here.
        /// </summary>
        public static IEnumerable<string> SetTypeOfIEnumerable(PdfSharp.Pdf.Content.Content content)
        {
            if (content is CSequence)
            {
                var typeOfContent = content as CSequence;

                var text = string.Empty;

                if (typeOfContent.OpCode.Name == OpCodeName.ET.ToString() ||
                    typeOfContent.OpCode.Name == OpCodeName.BT.ToString())
                {
                    foreach (var subContent in typeOfContent.Content)
                    {
                        foreach (var subSubContent in ReadTextFrom(subContent))
                        {
                            text += subSubContent;
                        }
                    }
                }

                if (text.Length > 0 && !text.Contains('(') && !text.Contains(')'))
                {
                    yield return text;
                }
            }
            else if (content is CContainer)
            {
                var typeOfContent = content as CContainer;

                foreach (var subContent in typeOfContent)
                {
                    foreach (var subSubContent in ReadTextFrom(subContent))
                    {
                        yield return subSubContent;
                    }
                }
            }
            else if (content is COperator)
            {
                var typeOfContent = content as COperator;

                yield return typeOfContent.Operands;
            }
        }

        /// <summary>
        /// Reads /Outlines, then its /First dictionary. If either is missing, the method returns
        /// without doing anything.
        /// </summary>
        public static void SetBookmarks(PdfDocument document)
        {
            var outline = document.Elements.GetDictionary("/Outlines");

            if (outline != null)
            {
                var first = outline.Elements.GetDictionary("/First");

                if (first != null)
                {
                    // Only values that are indirect references resolving to a dictionary reach the
                    // /Title lookup. Other values are skipped.
                    foreach (var bookmarkItem in first.Elements.Values)
                    {
                        var reference = bookmarkItem as PdfSharp.Pdf.Advanced.PdfReference;

                        if (reference != null)
                        {
                            var bookmark = reference.Value as PdfSharp.Pdf.PdfDictionary;

                            if (bookmark != null)
                            {
                                var test = bookmark.Elements.GetString("/Title") == "";
                            }
                        }
                    }
                }
            }
        }
    }
}
