/*
 * Finds objects in a linked dictionary graph by a path of key names, and pulls images out of a
 * document's page dictionary. FindObjectsByPath runs a depth-first recursion that follows LinkDict
 * entries whose keys match the path segment for the current depth, and keeps only the objects
 * reached at the last segment. Images and ImageData both look up Root, then Pages, and yield each
 * linked image dictionary in converted form through an optional callback.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;

    internal static class RepoDocExtensions
    {
        public static List<IRepoObject> FindObjectsByPath(string[] paths, IRepoObject from)
        {
            var xObs = new List<IRepoObject>();
            CollectObjectsByPath(paths, from, xObs, 0);
            return xObs;
        }

        /// <summary>
        /// i is the current depth, and paths[i] is the segment that keys at this level must match.
        /// </summary>
        private static void CollectObjectsByPath(string[] paths, IRepoObject from, List<IRepoObject> xObs, int i)
        {
            var linkDict = from as LinkDict;
            // A node that is not a LinkDict ends this branch, so scalar values are never descended
            // into.
            if (linkDict?.Entries.Keys == null)
                return;
            foreach (var dictKey in linkDict.Entries.Keys)
            {
                var isMatchingPath = false;
                if (i < paths.Length)
                {
                    if (dictKey.Value == paths[i])
                    {
                        isMatchingPath = true;
                    }
                    else if (paths[i].Contains("*"))
                    {
                        // Only the first '*' counts: the key must start with the text before it
                        // and end with the text after it, so "Im*0" matches "Im10".
                        if (dictKey.Value.StartsWith(paths[i].Substring(0, paths[i].IndexOf("*", StringComparison.Ordinal))) &&
                            dictKey.Value.EndsWith(paths[i].Substring(paths[i].IndexOf("*", StringComparison.Ordinal) + 1)))
                        {
                            isMatchingPath = true;
                        }
                    }
                }

                if (!isMatchingPath)
                    continue;
                var item = linkDict.Entries[dictKey];
                // A link is replaced by its target, so both collecting and descending work on the
                // referenced object.
                if (item is LinkObject linkObject)
                {
                    item = linkObject.Target;
                }

                // Objects matched at earlier depths are only passed through; only matches of the
                // final segment are collected.
                if (i == paths.Length - 1)
                    xObs.Add(item);
                i += 1;
                CollectObjectsByPath(paths, item, xObs, i);
                // Restoring i keeps the remaining keys at this level compared against the same
                // segment.
                i -= 1;
            }
        }

        /// <summary>
        /// Returns all images as a collection of C# drawing Images. Used to get all images of a document to for example save them to a particular format.
        /// </summary>
        public static IEnumerable<System.Drawing.Image> Images(this IRepoDoc pdfDocument, Func<IRepoDoc, int, System.Drawing.Image, System.Drawing.Image> manipulate = null)
        {
            // Because the method is an iterator, this check runs only when enumeration starts, not
            // when Images is called.
            if (pdfDocument == null) throw new ArgumentNullException("pdfDocument", "Source document may not be null");
            if (manipulate == null)
            {
                manipulate = (document, index, image) => image;
            }
            // The index counts only yielded images, not every entry in Pages.
            var imageIndex = 0;
            if (pdfDocument.Entries.GetDict("Root") is LinkDict root &&
                root.Entries.GetDict("Pages") is LinkDict pages)
            {
                foreach (var value in pages.Entries.Values)
                {
                    // Values that are not links are skipped, so image dictionaries stored inline
                    // are not returned.
                    if (value is LinkObject linkObject)
                    {
                        var dict = linkObject.Target as LinkDict;
                        if (ImageDictExtensions.IsImage(dict))
                        {
                            yield return manipulate.Invoke(pdfDocument, imageIndex++,
                                ImageDictExtensions.ToImage(dict));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns all images as byte array. Used to get all images of a document to for example save them to a particular format.
        /// </summary>
        public static IEnumerable<byte[]> ImageData(this IRepoDoc pdfDocument, Func<IRepoDoc, int, byte[], byte[]> manipulate = null)
        {
            if (pdfDocument == null) throw new ArgumentNullException("pdfDocument", "Source document may not be null");
            if (manipulate == null)
            {
                // The identity default passes each image's bytes through unchanged.
                manipulate = (document, index, data) => data;
            }
            var imageIndex = 0;
            if (pdfDocument.Entries.GetDict("Root") is LinkDict root &&
                root.Entries.GetDict("Pages") is LinkDict pages)
            {
                foreach (var value in pages.Entries.Values)
                {
                    if (value is LinkObject linkObject)
                    {
                        var dict = linkObject.Target as LinkDict;
                        if (ImageDictExtensions.IsImage(dict))
                        {
                            yield return manipulate.Invoke(pdfDocument, imageIndex++,
                                ImageDictExtensions.ToImageData(dict));
                        }
                    }
                }
            }
        }
    }
}
