/*
 * Pulls images and text out of the content objects handled by esypnd and esyuqp. ExtractImages
 * wraps each byte array from esypnd.jgiuwp in a memory stream and decodes it into an Image.
 * GetImages and GetPageImages pass on whatever esypnd.jgiuwo returns. Text is gathered by a
 * recursive walk over a content tree: sequences are flattened, strings are yielded as they are,
 * and an operator contributes only the joined text of its Tj or TJ operands. GetText runs that
 * walk over esyuqp.etwuak's result, then joins the pieces and collapses their line breaks. The
 * enumerating methods are iterators, so nothing runs until a caller enumerates them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using PdfSharpCore.Pdf.Content;
using PdfSharpCore.Pdf.Content.Objects;

namespace IronPdf.Extensions
{
    internal static class PdfContentExtensions
    {
        /// <summary>
        /// Each byte array from esypnd.jgiuwp becomes one Image, decoded only when the caller moves
        /// to it.
        /// </summary>
        internal static IEnumerable<Image> ExtractImages(this esyuol document)
        {
            foreach (var imageData in esypnd.jgiuwp(document, null))
            {
                var stream = new System.IO.MemoryStream(imageData);
                yield return System.Drawing.Image.FromStream(stream);
            }
        }

        public static void Prepare()
        {
        }

        /// <summary>
        /// The iterator wrapper delays the call to esypnd.jgiuwo until the first MoveNext.
        /// </summary>
        public static IEnumerable<Image> GetImages(this esyuol document)
        {
            var images = esypnd.jgiuwo(document, null);
            foreach (var image in images)
            {
                yield return image;
            }
        } 
        /// <summary>
        /// The page is cast to esyuol and then goes through the same deferred path as GetImages.
        /// </summary>
        public static IEnumerable<Image> GetPageImages(this PdfPage page)
        {
            return GetImages((esyuol)page);
        }
        public static string GetText(this esyuol document)
        {
            var result = ExtractText(esyuqp.etwuak(document)).ToList();
            // Pieces are joined with no separator and trimmed. Every run of a newline plus at most
            // one whitespace character then becomes a single space, and the result is trimmed
            // again, so "a\n \nb" becomes "a b".
            var parsedText = Regex.Replace(string.Join(string.Empty, result).Trim(), "(\\n\\s?)+", " ").Trim();
            return parsedText;
        }

        /// <summary>
        /// Work is chosen by the runtime type of content: esyure operator, esyuqw sequence or
        /// esyurb string. Content of any other type, including null, yields nothing.
        /// </summary>
        public static IEnumerable<string> ExtractText(this esyuqu content)
        {
            var contentOperator = content as esyure;
            if (contentOperator != null)
            {
                var textBoxResult = string.Empty;

                // Only Tj and TJ operators have their operands walked; operands of any other
                // operator are ignored, though an empty result is still possible.
                if (contentOperator.prmdjt.asoydd == PdfSharpCore.Pdf.Content.Objects.OpCodeName.Tj.ToString() ||
                    contentOperator.prmdjt.asoydd == PdfSharpCore.Pdf.Content.Objects.OpCodeName.TJ.ToString())
                {
                    using (var operands = contentOperator.prmdju.tbwgvz())
                    {
                        while (operands.MoveNext())
                        {
                            // Operand text is gathered by recursion, so nested sequences and
                            // strings inside a Tj or TJ operator end up concatenated into one
                            // piece.
                            foreach (var operandText in ExtractText(operands.Current))
                                textBoxResult += operandText;
                        }
                    }
                }

                // A piece is dropped when it is empty or contains a carriage return or line feed,
                // so text that spans lines never leaves an operator branch.
                if (textBoxResult.Length > 0)
                    if (!textBoxResult.Contains('\n') && !textBoxResult.Contains('\r'))
                        yield return textBoxResult;
                // The walk stops here even when nothing was yielded, because an operator can't
                // also be a sequence or a string.
                yield break;
            }

            var sequence = content as esyuqw;
            if (sequence != null)
            {
                // Items are recursed into in order, so nested sequences flatten depth-first and
                // keep document order.
                using (var items = sequence.tbwgvz())
                {
                    while (items.MoveNext())
                        foreach (var text in ExtractText(items.Current))
                            yield return text;
                }
                yield break;
            }

            var contentString = content as esyurb;
            // Bare strings skip the newline filter used for operators, so they may still carry
            // line breaks, which GetText later collapses.
            if (contentString != null)
                yield return contentString.cmjkvj;
        }

        /// <summary>
        /// Applies the same dispatch and filtering as ExtractText but is not an extension method.
        /// Its recursion calls ExtractText rather than itself.
        /// </summary>
        public static IEnumerable<string> ExtractTextParts(esyuqu content)
        {
            var contentOperator = content as esyure;
            if (contentOperator != null)
            {
                var textBoxResult = string.Empty;

                if (contentOperator.prmdjt.asoydd == PdfSharpCore.Pdf.Content.Objects.OpCodeName.Tj.ToString() ||
                    contentOperator.prmdjt.asoydd == PdfSharpCore.Pdf.Content.Objects.OpCodeName.TJ.ToString())
                {
                    using (var operands = contentOperator.prmdju.tbwgvz())
                    {
                        while (operands.MoveNext())
                        {
                            foreach (var operandText in ExtractText(operands.Current))
                                textBoxResult += operandText;
                        }
                    }
                }

                if (textBoxResult.Length > 0)
                    if (!textBoxResult.Contains('\n') && !textBoxResult.Contains('\r'))
                        yield return textBoxResult;
                yield break;
            }

            var sequence = content as esyuqw;
            if (sequence != null)
            {
                using (var items = sequence.tbwgvz())
                {
                    while (items.MoveNext())
                        foreach (var text in ExtractText(items.Current))
                            yield return text;
                }
                yield break;
            }

            var contentString = content as esyurb;
            if (contentString != null)
                yield return contentString.cmjkvj;
        }

#region doc info

        /// <summary>
        /// The walk stops early when vwepuj finds no /Info or no /Creator entry. Only Creator
        /// values that are esyuss references with an esyunr target reach the /Filter comparison.
        /// </summary>
        public static void InspectDocumentInfo(esyuol document)
        {
            var info = document.wgbjki.vwepuj("/Info");
            if (info != null)
            {
                var creator = info.wgbjki.vwepuj("/Creator");
                if (creator != null)
                {
                    foreach (esyuny item in creator.wgbjki.Values)
                    {
                        if (item is esyuss)
                        {
                            if (item is esyuss reference)
                            {
                                if (reference.bvpjem is esyunr)
                                {
                                    if (reference.bvpjem is esyunr dictionary)
                                    {
                                        _ = dictionary.wgbjki.vwepuv("/Filter") == "/ASCII85Decode";
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

#endregion
    }
}
