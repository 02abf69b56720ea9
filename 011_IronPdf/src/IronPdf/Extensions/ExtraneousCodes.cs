/*
 * Walks PDF dictionary trees along a path of key names, and pulls images out of a document's
 * resources. The path lookup recurses depth-first through dictionaries, following indirect
 * references, and collects every object reached at the path's last segment. A segment containing
 * an asterisk matches any key with the same prefix and suffix. Two lazy extension methods read the
 * /XObject dictionary under the Form14Dict resources, keep only image streams, and pass each one
 * through an optional filter with a running index, yielding either Image objects or JPG bytes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using IronPdf.DataStructures;

namespace IronPdf.Extensions
{
    internal static class ExtraneousCodes
    {
        private static void FindAllDictionaryListEntries(string[] refPath, PdfObjects dict, List<PdfObjects> result, int idx)
        {
            var dictionary = dict as DictionaryObjects;
            // An object that is not a dictionary has no keys, so the recursion ends there.
            var keys = dictionary?.dictStream.KeysArray ?? new NameObjects[0];

            foreach (var key in keys)
            {
                // Once idx has passed the last segment, no key can match, so every key is skipped.
                if (idx >= refPath.Length)
                {
                    continue;
                }

                bool include = key.Name == refPath[idx];

                if (!include)
                {
                    if (!refPath[idx].Contains("*"))
                    {
                        continue;
                    }

                    // Only the first asterisk splits the segment. For example, "/F*1" gives prefix
                    // "/F" and suffix "1", so "/F21" and "/F1" match but "/G1" does not.
                    int starIndex = refPath[idx].IndexOf("*", StringComparison.Ordinal);

                    if (!key.Name.StartsWith(refPath[idx].Substring(0, starIndex)))
                    {
                        continue;
                    }

                    if (!key.Name.EndsWith(refPath[idx].Substring(starIndex + 1)))
                    {
                        continue;
                    }

                    include = true;
                }

                if (!include)
                {
                    continue;
                }

                PdfObjects current = dictionary.dictStream[key];

                if (current is IndirectReferenceObjects current2)
                {
                    // Resolving the reference lets the path continue through indirect objects.
                    current = current2.iroStreamReference;
                }

                // Matches at earlier segments are descended into but not collected.
                if (idx == refPath.Length - 1)
                {
                    result.Add(current);
                }
                // idx is restored after the recursive call so that sibling keys are tested against
                // the same segment.
                idx++;
                FindAllDictionaryListEntries(refPath, current, result, idx);
                idx--;
            }
        }

        /// <summary>
        /// Starts matching at segment 0. It returns an empty list when nothing matches the full
        /// path.
        /// </summary>
        public static List<PdfObjects> FirstAndFollowingFind(string[] refPath, PdfObjects dict)
        {
            var result = new List<PdfObjects>();
            FindAllDictionaryListEntries(refPath, dict, result, 0);
            return result;
        }

        /// <summary>
        /// Extracts all images from a PDF document (of any type) to System.Drawing.Image objects
        /// </summary>
        /// <returns>Returns a generator (IEnumerable)</returns>
        public static IEnumerable<Image> PdfDocumentImages(this PdfDocument document, Func<PdfDocument, int, Image, Image> imageFilter = null)
        {
            // Because this is an iterator, the exception is thrown on the first MoveNext, not at
            // the call.
            if (document == null)
            {
                throw new ArgumentNullException(nameof(document));
            }

            if (imageFilter == null)
            {
                // The default filter returns each image unchanged.
                imageFilter = (doc, index, image) => image;
            }

            // idx counts only yielded images, so the filter sees each image's position among
            // images rather than among all XObjects.
            int idx = 0;

            var resources = document.Form14Dict.GetDictionary("/Resources");
            if (resources == null)
            {
                // A missing /Resources or /XObject dictionary produces an empty sequence rather
                // than an error.
                yield break;
            }

            var xObjects = resources.dictStream.GetDictionary("/XObject");
            if (xObjects == null)
            {
                yield break;
            }

            var imagesArray = xObjects.dictStream.Values;

            foreach (var item in imagesArray)
            {
                // Direct (non-reference) XObject values are skipped.
                if (!(item is IndirectReferenceObjects reference))
                {
                    continue;
                }

                var so = reference.iroStreamReference as DictionaryObjects;
                if (!so.IsImage())
                {
                    continue;
                }

                // Whatever the filter returns, including null, is yielded as is.
                var nextVal = imageFilter(document, idx++, so.ToImage());
                yield return nextVal;
            }
        }

        /// <summary>
        /// Extracts all images from a PDF document (of any type) to an array of byte arrays
        /// </summary>
        /// <returns>Returns a generator (IEnumerable)</returns>
        public static IEnumerable<byte[]> PdfDocumentImages(this PdfDocument document, Func<PdfDocument, int, byte[], byte[]> imageFilter = null)
        {
            if (document == null)
            {
                throw new ArgumentNullException(nameof(document));
            }

            if (imageFilter == null)
            {
                imageFilter = (doc, index, bytes) => bytes;
            }

            int idx = 0;

            var resources = document.Form14Dict.GetDictionary("/Resources");
            if (resources == null)
            {
                yield break;
            }

            var xObjects = resources.dictStream.GetDictionary("/XObject");
            if (xObjects == null)
            {
                yield break;
            }

            var imagesArray = xObjects.dictStream.Values;

            foreach (var item in imagesArray)
            {
                if (!(item is IndirectReferenceObjects reference))
                {
                    continue;
                }

                var so = reference.iroStreamReference as DictionaryObjects;
                if (!so.IsImage())
                {
                    continue;
                }

                // This follows the same path as the Image overload, but passes the image's JPG
                // bytes to the filter.
                var nextVal = imageFilter(document, idx++, so.ToImageJPG());

                yield return nextVal;
            }
        }
    }
}
