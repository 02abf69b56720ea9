/*
 * Extension methods over xmuyqc pages. Two of them yield images from xmutuj, and the text path
 * walks a page's content tree recursively, collecting strings from matching operators and literals
 * before joining and normalising them. The image and text sequences are lazy, so no work is done
 * until the caller enumerates them.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using PdfSharp.Pdf.Content.Objects;

namespace IronPdf.Extensions
{
    internal static class PageContentExtensions
    {
        /// <summary>
        /// Each byte array from xmutuj.sgavez is decoded into an Image only when the caller
        /// advances the enumeration.
        /// </summary>
        internal static IEnumerable<Image> GetImages(this xmuyqc page)
        {
            foreach (byte[] data in xmutuj.sgavez(page, null))
            {
                yield return Image.FromStream(new MemoryStream(data));
            }
        }

        public static void NoOp()
        {
        }

        public static IEnumerable<Image> GetPageImages(this xmuyqc page)
        {
            foreach (Image image in xmutuj.sgavey(page, null))
            {
                yield return image;
            }
        }

        public static string ExtractPageText(this xmuyqc page)
        {
            // ToList runs the whole recursive walk over the xmuyso.npxpvu content before the parts
            // are joined.
            List<string> parts = ExtractText(xmuyso.npxpvu(page)).ToList();
            string joined = string.Join(string.Empty, parts).Trim();
            // The first Trim clears edge whitespace before the pattern runs, and the second clears
            // any edge whitespace left after the replacement.
            return Regex.Replace(joined, xmuzql.dmgoay("", 59298), xmuzql.dmgoay("", 57924)).Trim();
        }

        /// <summary>
        /// An operator yields at most one string, a sequence yields its children's strings in
        /// order, a literal yields its value, and any other node yields nothing.
        /// </summary>
        public static IEnumerable<string> ExtractText(this xmuyst content)
        {
            xmuytd op = content as xmuytd;
            if (op != null)
            {
                string text = string.Empty;
                // Only operators whose name matches one of two OpCodeName values contribute text.
                if (op.jowxcj.awdwxv == ((OpCodeName)xmuzqi.dmgoao(49)).ToString()
                    || op.jowxcj.awdwxv == ((OpCodeName)xmuzqi.dmgoao(50)).ToString())
                {
                    using (IEnumerator<xmuyst> operands = op.jowxck.xbgfse())
                    {
                        while (operands.MoveNext())
                        {
                            // Operand strings are concatenated, so operands that yield "He" and
                            // "llo" produce the single string "Hello".
                            foreach (string part in ExtractText(operands.Current))
                            {
                                text = string.Concat(text, part);
                            }
                        }
                    }
                }

                // Empty text is dropped, and so is any text that contains either of two given
                // characters.
                if (text.Length > 0
                    && !text.Contains((char)xmuzqi.dmgoao(3))
                    && !text.Contains((char)xmuzqi.dmgoao(4)))
                {
                    yield return text;
                }
                yield break;
            }

            xmuysv sequence = content as xmuysv;
            if (sequence != null)
            {
                using (IEnumerator<xmuyst> children = sequence.xbgfse())
                {
                    while (children.MoveNext())
                    {
                        foreach (string part in ExtractText(children.Current))
                        {
                            yield return part;
                        }
                    }
                }
                yield break;
            }

            xmuyta literal = content as xmuyta;
            if (literal != null)
            {
                yield return literal.xuhsyh;
            }
        }

        /// <summary>
        /// Non-extension form that delegates to ExtractText, with the same lazy behaviour.
        /// </summary>
        public static IEnumerable<string> ExtractTextParts(xmuyst content)
        {
            return ExtractText(content);
        }

        public static void InspectImageResources(xmuyqc page)
        {
            // A null lookup result ends the method early, and the nested lookup below does the
            // same.
            xmuypg resources = page.ebiudz.wkaizf(xmuzql.dmgoay("", 60963));
            if (resources == null)
            {
                return;
            }

            xmuypg objects = resources.ebiudz.wkaizf(xmuzql.dmgoay("", 59011));
            if (objects == null)
            {
                return;
            }

            foreach (xmuypn item in objects.ebiudz.Values)
            {
                // Only xmuyuv entries whose utvtrd is an xmuypg are examined, and all other
                // entries are skipped.
                xmuyuv reference = item as xmuyuv;
                if (reference == null)
                {
                    continue;
                }

                xmuypg target = reference.utvtrd as xmuypg;
                if (target != null)
                {
                    bool matches = target.ebiudz.wkaizr(xmuzql.dmgoay("", 61294)) == xmuzql.dmgoay("", 57776);
                }
            }
        }
    }
}
