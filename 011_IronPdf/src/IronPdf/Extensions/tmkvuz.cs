/*
 * Extension helpers that pull images and text out of a PDF document object. The image methods
 * lazily pass through results from tmkvup, either as raw bytes decoded with Image.FromStream or as
 * ready images. Text extraction walks content operands recursively, keeps only text drawn by Tj
 * and TJ operators, joins the pieces and normalizes them with a regex. The last method follows a
 * two-step dictionary path from the document and inspects the entries it finds there.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using PdfSharpCore.Pdf;
using PdfSharpCore.Pdf.Content.Objects;

namespace IronPdf.Extensions
{
    internal static class tmkvuz
    {
        #region Extracting images

        /// <summary>
        /// Extracts all images
        /// </summary>
        /// <returns>A list of images</returns>
        internal static IEnumerable<Image> noiiiz(this tmlavx document) {
            // Decoding happens lazily, one image per step of enumeration. Each byte array gets its
            // own MemoryStream, which is left open because Image.FromStream needs its stream for
            // the image's lifetime.
            foreach (var imageData in tmkvup.fvmyyo(document, null))
                yield return Image.FromStream(new MemoryStream(imageData));
        }

        public static void noiija(
            )
        {
        }

        public static IEnumerable<Image> noiijb(this tmlavx document) {
            foreach (var image in tmkvup.fvmyyn(document, null))
                yield return image;
        }

        public static IEnumerable<Image> noiijc(this PdfPage page) {
            // The page is converted to tmlavx so that pages share the document path in noiijb.
            return noiijb((tmlavx)page);
        }

        #endregion

        #region Text handling

        public static string noiijd(this tmlavx document) {
            // The document's content is parsed by tmlayb.pgwtdq and flattened by noiije. ToList
            // forces the whole lazy walk before joining.
            var pageText = noiije(tmlayb.pgwtdq(document)).ToList();

            // Fragments are concatenated with no separator, so adjacent text runs join directly.
            var text = string.Join(string.Empty, pageText).Trim();

            // A regex replacement normalizes the joined text, and the result is trimmed a second
            // time.
            return Regex.Replace(text,
                tmlesr.cilcds(2477), tmlesr.cilcds(2388)).Trim();
        }

        /// <summary>
        ///     Decodes PDF page text content streams and
        ///     outputs a list of strings that belongs to the "content" of the page
        /// </summary>
        public static IEnumerable<string> noiije(this tmlayg operand) {
            // Only three operand kinds are handled; any other operand yields nothing.
            if (operand is tmlayq aTextM)
            {
                var text = string.Empty;
                // Operands of operators other than Tj and TJ are ignored, so text stays empty and
                // nothing is yielded for them.
                if (aTextM.ublppg.yyyald == OpCodeName.Tj.ToString() ||
                    aTextM.ublppg.yyyald == OpCodeName.TJ.ToString())
                {
                    // Each operand is flattened recursively, so nested lists contribute their text
                    // in order.
                    using (var operands = aTextM.ublpph.fayrqd())
                        while (operands.MoveNext())
                            foreach (var txt in noiije(operands.Current))
                                text += txt;
                }

                // A fragment containing either marker character is dropped whole rather than
                // cleaned.
                if (text.Length > 0 && !text.Contains((char)tmless.cilcdv(4)) && !text.Contains((char)tmless.cilcdv(5)))
                    yield return text;
            }
            else if (operand is tmlayi atList)
            {
                //Display all elements of List PDF text fragments 
                using (var items = atList.fayrqd())
                    while (items.MoveNext())
                        foreach (var text in noiije(items.Current))
                            yield return text;
            }
            else if (operand is tmlayn aVariable)
            {
                // A leaf value is yielded as it is, with no filtering.
                yield return aVariable.ghlrtz;
            }
        }

        /// <summary>
        /// Non-extension form of noiije with the same logic. Nested operands recurse into noiije,
        /// not into this method.
        /// </summary>
        public static IEnumerable<string> noiijf(tmlayg operand) {
            if (operand is tmlayq aTextM)
            {
                var text = string.Empty;
                if (aTextM.ublppg.yyyald == OpCodeName.Tj.ToString() ||
                    aTextM.ublppg.yyyald == OpCodeName.TJ.ToString())
                {
                    using (var operands = aTextM.ublpph.fayrqd())
                        while (operands.MoveNext())
                            foreach (var txt in noiije(operands.Current))
                                text += txt;
                }

                if (text.Length > 0 && !text.Contains((char)tmless.cilcdv(4)) && !text.Contains((char)tmless.cilcdv(5)))
                    yield return text;
            }
            else if (operand is tmlayi atList)
            {
                using (var items = atList.fayrqd())
                    while (items.MoveNext())
                        foreach (var text in noiije(items.Current))
                            yield return text;
            }
            else if (operand is tmlayn aVariable)
            {
                yield return aVariable.ghlrtz;
            }
        }

        #endregion

        public static void noiijg(tmlavx document) {
            // Each lookup returns early on null, so a missing key ends the method quietly.
            var mm = document.rbladp.coprsv(tmlesr.cilcds(2390));
            if (mm == null) return;

            var child = mm.rbladp.coprsv(tmlesr.cilcds(2393));
            if (child == null) return;

            // Only tmlbae entries whose ayxguo is a tmlavd dictionary are examined; all others are
            // skipped.
            foreach (var abc in child.rbladp.Values)
            {
                if (!(abc is tmlbae tmp)) continue;

                if (!(tmp.ayxguo is tmlavd dict)) continue;

                // Compares the string stored under one key with an expected value.
                var hasPasses =
                    dict.rbladp
                        .coprth(tmlesr.cilcds(2370)) ==
                    tmlesr.cilcds(2379);
            }
        }
    }
}
