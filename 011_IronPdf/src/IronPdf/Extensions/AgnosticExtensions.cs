/*
 * Walks a tree of agnostic classes, whose dictionaries map parameters to child properties, to
 * collect the properties that a split name path selects, and also reads rasterized page images out
 * of an agnostic PDF document. TryGetPropertyNamesFromClass starts a recursive, depth-first match
 * that moves forward one path segment per level and keeps only the nodes matched by the final
 * segment. ToBitmap and ToBinaryData follow the same lazy pattern: they look up the
 * RasterizeToImageFiles class, then an image container inside it, and yield each wrapped entry
 * that passes IsImage through an optional per-item callback.
 */
using IronPdf.Security.Cryptography.X509Certificate;
using System;
using System.Collections.Generic;
using System.Drawing;
using IronPdf.Abstractions;
using IronPdf.Drawing;
using IronPdf.Editing;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class AgnosticExtensions
    {
        /// <summary>
        /// startingIndex is the path segment compared at this level; it is incremented before the
        /// recursive call and restored after it, so the next sibling key is compared against the
        /// same segment. A property that is not an AbstractAgnosticClass has no keys and ends the
        /// branch.
        /// </summary>
        private static void TryAddToListIfEndpointRequested(string[] propertyHierachyList, AbstractAgnosticProperty property, List<AbstractAgnosticProperty> propertyList, int startingIndex)
        {
            var converted = property as AbstractAgnosticClass;

            foreach (var classItem in converted?.Dictionary.Keys ?? new AgnosticParameter[0])
            {
                bool addItemToResultListsFound = false;

                // Once the path is used up, as in the call made after a last-segment match, no key
                // can match.
                if (startingIndex >= propertyHierachyList.Length)
                {
                    continue;
                }

                if (classItem.ParameterName == propertyHierachyList[startingIndex])
                {
                    addItemToResultListsFound = true;
                }
                else if (propertyHierachyList[startingIndex].Contains(Symbols.AsteriskFindAlls))
                {
                    // A segment with an asterisk matches names that start with the text before the
                    // first asterisk and end with the text after it, so "Page*" matches "Page3"
                    // and a bare "*" matches every key.
                    int asteriskIndex = propertyHierachyList[startingIndex].IndexOf(Symbols.AsteriskFindAlls, StringComparison.Ordinal);

                    if (classItem.ParameterName.StartsWith(propertyHierachyList[startingIndex].Substring(0, asteriskIndex))
                        && classItem.ParameterName.EndsWith(propertyHierachyList[startingIndex].Substring(asteriskIndex + 1)))
                    {
                        addItemToResultListsFound = true;
                    }
                }

                if (!addItemToResultListsFound)
                {
                    continue;
                }

                var childProperty = converted.Dictionary[classItem];

                // Wrapped entries are unwrapped so that both the result list and the next level
                // see the inner property.
                var wrapper = childProperty as AgnosticPropertyWrapper;

                if (wrapper != null)
                {
                    childProperty = wrapper.Property;
                }

                // Only matches of the final segment are collected; for the path {"A","B"}, A is
                // descended into and only B beneath it is added.
                if (startingIndex == propertyHierachyList.Length - 1)
                {
                    propertyList.Add(childProperty);
                }


                startingIndex += 1;

                TryAddToListIfEndpointRequested(propertyHierachyList, childProperty, propertyList, startingIndex);


                startingIndex -= 1;
            }
        }

        //To find results for which path should be searched
        public static List<AbstractAgnosticProperty> TryGetPropertyNamesFromClass(string[] stringSplitted, AbstractAgnosticProperty classObject)
        {
            var resultList = new List<AbstractAgnosticProperty>();

            TryAddToListIfEndpointRequested(stringSplitted, classObject, resultList, 0);

            return resultList;
        }


        /// <summary>
        /// Returns images from a PDF document.
        /// </summary>
        /// <remarks>
        /// This method is ideal for rasterizing a pdf document into a collection of in-memory images that can be saved or manipulated in a C# application.
        /// </remarks>
        public static IEnumerable<Image> ToBitmap(this AgnosticPdfDocument pdf, Func<AgnosticPdfDocument, int, Image, Image> enumerateLazy = null)
        {
            // Because this is an iterator, the null check runs when enumeration starts, not when
            // ToBitmap is called.
            if (pdf == null) throw new ArgumentNullException("pdf", "Cannot convert null PdfDocument to Bitmap images");
            // Without a callback each image is passed through unchanged.
            if (enumerateLazy == null) enumerateLazy = (d, p, i) => i;
            int pageIndex = 0;
            var rasterized = pdf.Dictionary.GetClass("RasterizeToImageFiles");
            // A document with no rasterized output yields an empty sequence rather than throwing.
            if (rasterized == null) yield break;
            var imgs = rasterized.Dictionary.GetClass("IronSoftware.System.Drawing.Image");
            if (imgs == null) yield break;
            foreach (var item in imgs.Dictionary.Values)
            {
                var wrapper = item as AgnosticPropertyWrapper;
                if (wrapper == null) continue;

                var img = wrapper.Property as AbstractAgnosticClass;
                if (!img.IsImage()) continue;

                // pageIndex counts only yielded images, so skipped entries leave no gaps: if the
                // second of three entries is not an image, the callback sees indexes 0 and 1.
                yield return enumerateLazy(pdf, pageIndex++, img.AsBitmap());
            }
        }
        /// <summary>
        /// Returns images from a PDF document as binary data.
        /// </summary>
        /// <remarks>
        /// This method is ideal for rasterizing a pdf document into a collection of in-memory images that can be saved or manipulated in a C# application.
        /// </remarks>
        public static IEnumerable<Byte[]> ToBinaryData(this AgnosticPdfDocument pdf, Func<AgnosticPdfDocument, int, byte[], byte[]> enumerateLazy = null)
        {
            if (pdf == null) throw new ArgumentNullException("pdf", "Cannot convert null PdfDocument to Bitmap images");
            if (enumerateLazy == null) enumerateLazy = (d, p, i) => i;
            int pageIndex = 0;
            var rasterized = pdf.Dictionary.GetClass("RasterizeToImageFiles");
            if (rasterized == null) yield break;
            // Same walk as ToBitmap, but it reads the binary-data container and yields raw bytes
            // from AsBinaryData.
            var imgs = rasterized.Dictionary.GetClass("IronSoftware.System.Drawing.BinaryData");
            if (imgs == null) yield break;
            foreach (var item in imgs.Dictionary.Values)
            {
                var wrapper = item as AgnosticPropertyWrapper;
                if (wrapper == null) continue;

                var img = wrapper.Property as AbstractAgnosticClass;
                if (!img.IsImage()) continue;

                yield return enumerateLazy(pdf, pageIndex++, img.AsBinaryData());
            }
        }
    }
}
