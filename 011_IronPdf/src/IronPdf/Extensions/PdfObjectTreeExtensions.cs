/*
 * Walks a tree of nested wxfaad nodes in two ways. FindObjects follows a key path down the tree
 * and collects the values found at the path's final level. The two page extension methods look up
 * two nested entries on a page and lazily yield each referenced item that passes the wxevgp.owhelk
 * check. CollectMatches carries the path and one shared result list through its recursion, and it
 * follows wxfafs entries to their lhjahi target before it descends. The two page methods differ
 * only in whether wxevgp.owhell or wxevgp.owhelm produces each yielded value, which then goes
 * through an optional caller transform.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace IronPdf.Extensions
{
    internal static class PdfObjectTreeExtensions
    {
        /// <summary>
        /// Depth indexes the path part that is compared at this level. A node that is not a wxfaad
        /// has no keys, so the recursion ends there, including when it reaches a null value.
        /// </summary>
        private static void CollectMatches(string[] pathParts, wxfaak node, List<wxfaak> results, int depth) {
            wxfaad dictionary = node as wxfaad;
            wxfaan[] keys = null;

            if (dictionary != null) {
                keys = dictionary.uvdlns.lcwdig;
            }

            if (keys == null) {
                keys = new wxfaan[0];
            }

            foreach (wxfaan key in keys) {
                bool matches = false;

                // Once depth passes the last part, no key can match, so the recursion stops one
                // level below the final part.
                if (depth < pathParts.Length) {
                    string part = pathParts[depth];

                    // A part that contains the marker string acts as a pattern: a key matches if
                    // it starts with text taken from before the marker and ends with the text
                    // after it.
                    if (key.tnivqo == part) {
                        matches = true;
                    } else if (part.Contains(wxfbbi.ohecxb("", 60655))
                        && key.tnivqo.StartsWith(part.Substring(0, part.IndexOf(wxfbbi.ohecxb("", 60655), (StringComparison)wxfbbf.ohecwr(2)) - 1))
                        && key.tnivqo.EndsWith(part.Substring(part.IndexOf(wxfbbi.ohecxb("", 60655), (StringComparison)wxfbbf.ohecwr(2)) + 1))) {
                        matches = true;
                    }
                }

                if (!matches) {
                    continue;
                }

                // This cast holds because keys are non-empty only when node is a wxfaad.
                wxfaak value = ((wxfaad)node).uvdlns[key];

                if (value != null) {
                    wxfafs reference = value as wxfafs;

                    if (reference != null) {
                        value = reference.lhjahi;
                    }
                }

                // Values at the last level are recorded and still descended into. For example, the
                // path {"A","B"} adds each value found under key A and then key B.
                if (depth == pathParts.Length - 1) {
                    results.Add(value);
                }

                CollectMatches(pathParts, value, results, depth + 1);
            }
        }

        /// <summary>
        /// An empty path returns an empty list, because no key can match at depth 0.
        /// </summary>
        public static List<wxfaak> FindObjects(string[] path, wxfaak root) {
            var results = new List<wxfaak>();

            CollectMatches(path, root, results, 0);

            return results;
        }

        public static IEnumerable<Image> ExtractImages(this wxfaaz page, Func<wxfaaz, int, Image, Image> transform = null) {
            // Because this is an iterator, the check runs only when enumeration starts, not when
            // the method is called.
            if (page == null) {
                throw new ArgumentNullException(wxfbbi.ohecxb("", 59650), wxfbbi.ohecxb("", 59970));
            }

            if (transform == null) {
                transform = (source, position, image) => image;
            }

            // Only yielded items are counted, so positions stay consecutive even when entries are
            // skipped.
            int index = 0;
            var resources = page.uvdlns.syonkm(wxfbbi.ohecxb("", 61635));

            // If either lookup returns null, the sequence ends without yielding anything.
            if (resources == null) {
                yield break;
            }

            var objects = resources.uvdlns.syonkm(wxfbbi.ohecxb("", 58951));

            if (objects == null) {
                yield break;
            }

            foreach (wxfaak item in objects.uvdlns.Values) {
                wxfafs reference = item as wxfafs;

                // Only wxfafs entries are followed, and any other value is skipped.
                if (reference == null) {
                    continue;
                }

                wxfaad stream = reference.lhjahi as wxfaad;

                if (!wxevgp.owhelk(stream)) {
                    continue;
                }

                yield return transform(page, index++, wxevgp.owhell(stream));
            }
        }

        /// <summary>
        /// This does the same walk as ExtractImages, but it yields the wxevgp.owhelm output for
        /// each entry that passes.
        /// </summary>
        public static IEnumerable<byte[]> ExtractRawImages(this wxfaaz page, Func<wxfaaz, int, byte[], byte[]> transform = null) {
            if (page == null) {
                throw new ArgumentNullException(wxfbbi.ohecxb("", 61272), wxfbbi.ohecxb("", 63352));
            }

            if (transform == null) {
                transform = (source, position, data) => data;
            }

            int index = 0;
            var resources = page.uvdlns.syonkm(wxfbbi.ohecxb("", 60885));

            if (resources == null) {
                yield break;
            }

            var objects = resources.uvdlns.syonkm(wxfbbi.ohecxb("", 58549));

            if (objects == null) {
                yield break;
            }

            foreach (wxfaak item in objects.uvdlns.Values) {
                wxfafs reference = item as wxfafs;

                if (reference == null) {
                    continue;
                }

                wxfaad stream = reference.lhjahi as wxfaad;

                if (!wxevgp.owhelk(stream)) {
                    continue;
                }

                yield return transform(page, index++, wxevgp.owhelm(stream));
            }
        }
    }
}
