/*
 * Pulls image objects out of a PdfPage's resource dictionaries, and walks a PdfObject tree along a
 * path of key patterns. The two iterators look up a nested dictionary under fixed keys, follow
 * each reference entry, keep only targets PdfImageReader.IsImage accepts, and pass each converted
 * result with a running index through an optional transform. ControlUnit collects every object the
 * full path reaches.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace IronPdf.Extensions
{
    internal static class Context
    {
        public static IEnumerable<Image> AsImages(this PdfPage page, Func<PdfPage, int, Image, Image> graphics = null)
        {
            // Because this is an iterator, the check runs at the first MoveNext, not when the
            // method is called.
            if (page == null)
                throw new ArgumentNullException(nameof(page), "The page must not be null.");
            // A null transform becomes the identity, so callers get the unmodified output.
            if (graphics == null)
                graphics = (source, position, original) => original;

            // The index counts only yielded images, so skipped entries leave no gaps.
            var index = 0;
            var resources = ((PdfDictionary)page).Entries.GetDictionary("#pseudo2");
            // A missing dictionary ends the sequence empty instead of throwing.
            if (resources == null)
                yield break;
            var images = resources.Entries.GetDictionary("Images");
            if (images == null)
                yield break;

            foreach (var item in images.Entries.Values)
            {
                // Only indirect references are considered; direct entries are skipped.
                if (!(item is PdfReference reference))
                    continue;
                var target = reference.Target as PdfDictionary;
                if (!PdfImageReader.IsImage(target))
                    continue;
                yield return graphics(page, index++, PdfImageReader.ToImage(target));
            }
        }

        public static IEnumerable<byte[]> AsBytes(this PdfPage page, Func<PdfPage, int, byte[], byte[]> graphics = null)
        {
            if (page == null)
                throw new ArgumentNullException(nameof(page), "The page must not be null.");
            if (graphics == null)
                graphics = (source, position, original) => original;

            var index = 0;
            var resources = ((PdfDictionary)page).Entries.GetDictionary("#pseudo2");
            if (resources == null)
                yield break;
            var images = resources.Entries.GetDictionary("IMAGES");
            if (images == null)
                yield break;

            foreach (var item in images.Entries.Values)
            {
                if (!(item is PdfReference reference))
                    continue;
                var target = reference.Target as PdfDictionary;
                if (!PdfImageReader.IsImage(target))
                    continue;
                yield return graphics(page, index++, PdfImageReader.ToBytes(target));
            }
        }

        /// <summary>
        /// Returns an empty list when args is empty, since the walk stops at once.
        /// </summary>
        public static List<PdfObject> ControlUnit(string[] args, PdfObject temporary)
        {
            var remake = new List<PdfObject>();
            ControlUnit(args, temporary, remake, 0);
            return remake;
        }

        private static void ControlUnit(string[] args, PdfObject temporary, List<PdfObject> remake, int index)
        {
            var doc = temporary as PdfDictionary;
            // A non-dictionary object yields no keys, so the recursion ends at leaves.
            var keys = doc?.Entries.Keys ?? new PdfName[0];
            foreach (var item in keys)
            {
                if (index >= args.Length)
                    break;
                // A segment matches a key exactly, or as a prefix and suffix split at its first
                // colon: "Font:Bold" matches "FontBold", which starts with "Font" and ends with
                // "Bold".
                if (item.Value != args[index])
                {
                    if (!args[index].Contains(":"))
                        continue;
                    var colon = args[index].IndexOf(":", StringComparison.Ordinal);
                    if (!item.Value.StartsWith(args[index].Substring(0, colon)))
                        continue;
                    if (!item.Value.EndsWith(args[index].Substring(colon + 1)))
                        continue;
                }

                var element = doc.Entries[item];
                if (element is PdfReference reference)
                    element = reference.Target;
                // Only matches of the last segment are collected, and every matching key at each
                // level is explored, so several objects may be returned.
                if (index == args.Length - 1)
                    remake.Add(element);

                // The index is restored after recursing, so sibling keys are compared against the
                // same segment.
                index += 1;
                ControlUnit(args, element, remake, index);
                index -= 1;
            }
        }
    }
}
