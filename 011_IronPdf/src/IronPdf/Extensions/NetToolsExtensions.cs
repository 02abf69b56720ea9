/*
 * Walks PDF object graphs in two ways. One method recursively follows a sequence of dictionary key
 * patterns and collects the objects reached at the final step; a pattern is either an exact key or
 * a key with an asterisk wildcard. The other two methods lazily enumerate the image XObjects under
 * the document's "IMG" dictionary and pass each image, or its bytes, with a running index through
 * an optional transform.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace IronPdf.Extensions
{
    internal static class NetToolsExtensions
    {
        #region Methods: public

        /// <summary>
        /// Returns the objects reached after matching every segment in order, dereferencing
        /// references along the way. For example, paths {"A","B*"} on a dictionary whose key A
        /// holds a dictionary with keys B1 and C yields only the value of B1. Empty paths or a
        /// non-dictionary schema give an empty list.
        /// </summary>
        public static List<PdfItem> FindSchemaInheritors(string[] paths, PdfItem schema)
        {
            var result = new List<PdfItem>();
            FindSchemaInheritorsInternal(paths, schema, result, 0);
            return result;
        }

        #endregion

        #region Methods: private

        private static void FindSchemaInheritorsInternal(string[] paths, PdfItem schema, List<PdfItem> result,
            int i)
        {
            bool matched;
            var j = schema as PdfDictionary;
            // A schema that is not a dictionary, including null, supplies no keys, so the
            // recursion stops there.
            foreach (var prop in j?.Elements.Keys ?? Array.Empty<PdfName>())
            {
                matched = false;
                // Only the first asterisk splits the pattern: "Font*" matches "Font1" with prefix
                // "Font" and empty suffix. Any later asterisk is compared literally as part of the
                // suffix.
                if (i < paths.Length)
                    if (prop.Value == paths[i])
                        matched = true;
                    else if (paths[i].Contains("*")
                        && prop.Value.StartsWith(paths[i].Substring(0,
                            paths[i].IndexOf("*", StringComparison.Ordinal)))
                        && prop.Value.EndsWith(
                            paths[i].Substring(paths[i].IndexOf("*", StringComparison.Ordinal) + 1)))
                        matched = true;

                if (!matched)
                    continue;

                // Indirect references are resolved so the next segment is matched against the
                // target object.
                var psc = j.Elements[prop];
                if (psc is PdfReference reference)
                    psc = reference.Value;
                // Only the last segment adds results. Deeper calls still run, but with i equal to
                // paths.Length nothing matches, so they add nothing.
                if (i == paths.Length - 1)
                    result.Add(psc);

                // i is restored after the call so sibling keys at this level are still matched
                // against the same segment.
                i += 1;
                FindSchemaInheritorsInternal(paths, psc, result, i);
                i -= 1;
            }
        }

        #endregion
        /// <summary>
        /// yields each image from a pdf, post-processed with thumbnailOperator
        /// </summary>
        /// <param name="pdf"></param>
        /// <param name="thumbnailOperator">
        /// The function that process each thumbnail. 2nd arg is the image's index.(0-based)
        /// </param>
        /// <returns></returns>
        public static IEnumerable<System.Drawing.Image> Thumbnails(this PdfDocument pdf,
            Func<PdfDocument, int, Image, Image> thumbnailOperator = null)
        {
            // Because this is an iterator, the null check and defaulting run only when enumeration
            // starts, not at the call.
            if (pdf == null) throw new ArgumentNullException(nameof(pdf));
            if (thumbnailOperator == null) thumbnailOperator = (_, __, x) => x;
            int i = 0;
            var imgNode = pdf.Elements.GetDictionary("IMG");
            if (imgNode == null) yield break;
            var xObjects = imgNode.Elements.GetDictionary("XObject");
            if (xObjects == null) yield break;
            foreach (var xObj in xObjects.Elements.Values)
            {
                if (!(xObj is PdfReference reference)) continue;
                var namedImg = reference.Value as PdfDictionary;
                // The index counts yielded images only, so skipped non-image entries leave no
                // gaps.
                if (!DocumentInternalsHelper.IsImage(namedImg)) continue;
                yield return thumbnailOperator(pdf, i++, DocumentInternalsHelper.GetImage(namedImg));
            }
        }

        /// <summary>
        /// yields each image from a pdf as a byte-array, post-processed with thumbnailOperator
        /// </summary>
        /// <param name="pdf"></param>
        /// <param name="thumbnailOperator">
        /// The function that process each thumbnail. 2nd arg is the image's index.(0-based)
        /// </param>
        /// <returns></returns>
        public static IEnumerable<byte[]> Thumbnails_asBinary(this PdfDocument pdf,
           Func<PdfDocument, int, byte[], byte[]> thumbnailOperator = null)
        {
            // This mirrors Thumbnails but hands the operator the raw bytes instead of a decoded
            // image.
            if (pdf == null) throw new ArgumentNullException(nameof(pdf));
            if (thumbnailOperator == null) thumbnailOperator = (_, __, x) => x;
            int i = 0;
            var imgNode = pdf.Elements.GetDictionary("IMG");
            if (imgNode == null) yield break;
            var xObjects = imgNode.Elements.GetDictionary("XObject");
            if (xObjects == null) yield break;
            foreach (var xObj in xObjects.Elements.Values)
            {
                if (!(xObj is PdfReference reference)) continue;
                var namedImg = reference.Value as PdfDictionary;
                if (!DocumentInternalsHelper.IsImage(namedImg)) continue;
                yield return thumbnailOperator(pdf, i++, DocumentInternalsHelper.GetBytes(namedImg));
            }
        }
    }
}
