using System;
using System.Collections.Generic;
using System.Drawing;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Path queries and image lookups over the objects of a PDF document.
    /// </summary>
    internal static class fvdumi
    {
        /// <summary>
        /// Walks the children of the given object and collects every object matched by the full search path.
        /// </summary>
        private static void FindMatches(string[] search, fvdzoh obj, List<fvdzoh> matches, int depth)
        {
            fvdzoa container = obj as fvdzoa;
            fvdzok[] keys = container != null ? container.ornjmx.eerarv : null;
            if (keys == null)
                keys = new fvdzok[0];

            // Perform a recursive depth-first search
            foreach (fvdzok key in keys)
            {
                // Once the path has been fully consumed there is no step left to compare, so keys
                // below the final step are skipped rather than indexing past the end of the path.
                if (depth >= search.Length)
                    continue;

                bool matchConfirmed = false;
                if (key.dugfuf == search[depth])
                {
                    matchConfirmed = true;
                }
                else if (search[depth].Contains("*"))
                {
                    // Only the first star acts as a wildcard: its prefix and suffix must both
                    // match, so "Im*0" matches "Im10". Any later star is compared literally, and
                    // prefix and suffix may overlap, so "a*a" also matches "a".
                    int starIndex = search[depth].IndexOf("*", StringComparison.Ordinal);
                    if (key.dugfuf.StartsWith(search[depth].Substring(0, starIndex)) && key.dugfuf.EndsWith(search[depth].Substring(starIndex + 1)))
                        matchConfirmed = true;
                }

                if (!matchConfirmed)
                    continue;

                // Here container is non-null, because keys can only be non-empty when obj was a
                // container.
                fvdzoh child = container.ornjmx[key];
                if (child != null)
                {
                    fvdztb reference = child as fvdztb;
                    if (reference != null)
                    {
                        // The child only points to another object, so carry on scanning
                        // from the referenced object.
                        child = reference.uqcumj;
                    }
                }

                // If the terminating step in the search string has matched
                // this is a hit!
                if (depth == search.Length - 1)
                {
                    // The match is added even when the child is null, and the recursion below then
                    // finds no keys in it.
                    matches.Add(child);
                }

                // Otherwise keep walking the tree with the next part of the search string.
                depth++;
                // Depth is restored afterwards so that sibling keys are compared against the same
                // step.
                FindMatches(search, child, matches, depth);
                depth--;
            }
        }

        /// <summary>
        /// Finds matches to the provided xPath queries.
        /// </summary>
        public static List<fvdzoh> hjxoog(string[] search, fvdzoh obj)
        {
            List<fvdzoh> matches = new List<fvdzoh>();
            // An empty path yields no matches, since every key is skipped at depth 0.
            FindMatches(search, obj, matches, 0);

            return matches;
        }

        /// <summary>
        /// Gets a lazy-loading enumerator that inspects and returns the images of the provided PdfDocument.
        /// Only the image direct children of Resources objects are returned, any extra resources in child objects are ignored.
        /// </summary>
        public static IEnumerable<Image> hjxooh(this fvdzou doc, Func<fvdzou, int, Image, Image> selector = null)
        {
            // This is an iterator, so the null check only runs on the first MoveNext, not when the
            // method is called.
            if (doc == null)
                throw new ArgumentNullException(nameof(doc), "doc was null");
            // The default selector returns each image unchanged.
            if (selector == null)
                selector = (x, y, z) => z;

            // The index counts only the images actually yielded, so skipped entries leave no gaps.
            int index = 0;
            fvdzoa resources = doc.ornjmx.obejue("Resources");
            // A missing entry ends the sequence empty instead of throwing.
            if (resources == null)
                yield break;
            fvdzoa xObjects = resources.ornjmx.obejue("XObject");
            if (xObjects == null)
                yield break;

            foreach (fvdzoh item in xObjects.ornjmx.Values)
            {
                // Only indirect references are inspected, and direct values are skipped.
                fvdztb reference = item as fvdztb;
                if (reference == null)
                    continue;
                fvdzoa target = reference.uqcumj as fvdzoa;
                if (!fvdumf.xjhvji(target))
                    continue;
                yield return selector(doc, index++, fvdumf.xjhvjj(target));
            }
        }

        /// <summary>
        /// Gets a lazy-loading enumerator that inspects and returns the images of the provided PdfDocument.
        /// Only the image direct children of Resources objects are returned, any extra resources in child objects are ignored.
        /// </summary>
        public static IEnumerable<byte[]> hjxooi(this fvdzou doc, Func<fvdzou, int, byte[], byte[]> selector = null)
        {
            // This is an iterator, so the null check is deferred until enumeration starts.
            if (doc == null)
                throw new ArgumentNullException(nameof(doc), "doc was null");
            if (selector == null)
                selector = (x, y, z) => z;

            // The index counts only the data actually yielded.
            int index = 0;
            fvdzoa resources = doc.ornjmx.obejue("Resources");
            if (resources == null)
                yield break;
            fvdzoa xObjects = resources.ornjmx.obejue("XObject");
            if (xObjects == null)
                yield break;

            foreach (fvdzoh item in xObjects.ornjmx.Values)
            {
                fvdztb reference = item as fvdztb;
                if (reference == null)
                    continue;
                fvdzoa target = reference.uqcumj as fvdzoa;
                if (!fvdumf.xjhvji(target))
                    continue;
                yield return selector(doc, index++, fvdumf.xjhvjk(target));
            }
        }
    }
}
