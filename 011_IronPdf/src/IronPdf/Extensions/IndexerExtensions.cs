/*
 * Extension helpers that pull objects out of a PDF object tree. SelectTokenFast walks nested
 * dictionaries along a path of key tokens, one token per depth, and collects the values reached at
 * the last token. Images and Data scan a page's nested dictionary for references that resolve to
 * images, and lazily yield each image or its bytes through an optional filter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

// ReSharper disable All

namespace IronPdf.Extensions
{
    internal static class IndexerExtensions
    {
        /// <summary>
        /// Depth-first walk in which, at depth layer, only keys matching tokens[layer] are
        /// followed, and values are collected only at the last token, so tokens {"A","B"} returns
        /// every B value under every A; objects that are not dictionaries have no keys and end the
        /// branch.
        /// </summary>
        private static void SelectTokenRecursive(string[] tokens, PdfObject currToken,
            List<PdfObject> output, int layer)
        {
            var dictionary = currToken as PdfDictionary;
            var keys = (dictionary != null ? dictionary.Entries.Keys : null) ?? new PdfName[0];
            foreach (var key in keys)
            {
                var dangerMode = false;
                if (layer < tokens.Length)
                {
                    if (key.Name == tokens[layer])
                    {
                        dangerMode = true;
                    }
                    else if (tokens[layer].Contains("~"))
                    {
                        if (key.Name.StartsWith(tokens[layer].Substring(0, tokens[layer].IndexOf("~", StringComparison.Ordinal))) && key.Name.EndsWith(tokens[layer].Substring(tokens[layer].IndexOf("~", StringComparison.Ordinal) + 1)))
                        {
                            dangerMode = true;
                        }
                    }
                }
                if (!dangerMode) continue;
                // The cast holds because keys is non-empty only when currToken is a dictionary.
                var propValue = ((PdfDictionary)currToken).Entries[key];
                // References are resolved one level so the walk continues into the referenced
                // object.
                if (propValue != null && propValue is PdfReference)
                {
                    var val = (PdfReference)propValue;
                    propValue = val.Value;
                }

                if (layer == tokens.Length - 1) output.Add(propValue);
                // layer is restored after the call because the remaining keys in this loop are
                // matched at the same depth.
                layer += 1;
                SelectTokenRecursive(tokens, propValue, output, layer);
                layer -= 1;
            }
        }

        public static List<PdfObject> SelectTokenFast(string[] tokens, PdfObject token)
        {
            var result = new List<PdfObject>();
            SelectTokenRecursive(tokens, token, result, 0);
            return result;
        }

        /// <summary>
        /// Being an iterator, the null check and lookups run only when enumeration starts, not at
        /// the call; the index given to filter counts yielded images only, so skipped entries use
        /// up no numbers.
        /// </summary>
        public static IEnumerable<Image> Images(this PdfPage self,
            Func<PdfPage, int, Image, Image> filter = null)
        {
            if (self == null) throw new ArgumentNullException(nameof(self), nameof(self) + " cannot be null");
            filter ??= (args, idx, x) => x;
            var context = 0;
            var section = self.Entries.GetDictionary("");
            if (section == null) yield break;
            var entries = section.Entries.GetDictionary("");
            if (entries == null) yield break;
            foreach (var item in entries.Entries.Values)
            {
                var reference = item as PdfReference;
                if (reference == null) continue;
                var childContext = reference.Value as PdfDictionary;
                if (!ImageExtensions.IsImage(childContext)) continue;
                yield return filter(self, context++, ImageExtensions.GetImage(childContext));
            }
        }

        /// <summary>
        /// Same scan as Images, but yields each image's data bytes through the filter.
        /// </summary>
        public static IEnumerable<byte[]> Data(this PdfPage self,
            Func<PdfPage, int, byte[], byte[]> filter = null)
        {
            if (self == null) throw new ArgumentNullException(nameof(self), nameof(self) + " cannot be null");
            filter ??= (args, idx, x) => x;
            var context = 0;
            var section = self.Entries.GetDictionary("");
            if (section == null) yield break;
            var entries = section.Entries.GetDictionary("");
            if (entries == null) yield break;
            foreach (var item in entries.Entries.Values)
            {
                var reference = item as PdfReference;
                if (reference == null) continue;
                var childContext = reference.Value as PdfDictionary;
                if (!ImageExtensions.IsImage(childContext)) continue;
                yield return filter(self, context++, ImageExtensions.GetData(childContext));
            }
        }
    }
}
