/*
 * Finds values at a path of key names through nested PDF dictionaries, and lists a page's image
 * XObjects as Image objects or byte arrays. The public inDictHunt starts the private recursive
 * walk at depth zero, which follows references and collects what sits at the last key. Both
 * CloneImagesWhere overloads go from page resources to the XObject dictionary, then pass each
 * referenced image through cloneFunc.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class InternalCloneHelpers
    {
        /// <summary>
        /// Depth-first walk in which position is the index of the key matched at this level. A
        /// non-dictionary ends the branch, and a null KeyNames counts as empty.
        /// </summary>
        private static void inDictHunt(string[] keysToFind, IStimulsoftObject pdfObject, List<IStimulsoftObject> foundObjects, int position)
        {
            if (pdfObject is StiPdfDictionaryElement)
            {
                foreach (var item in ((StiPdfDictionaryElement)pdfObject).Elements.KeyNames ?? new StiPdfObject[0])
                {
                    // A key matches exactly, or by the first asterisk: the text before it must be
                    // a prefix and the text after it a suffix, so "a*b" matches both "ab" and
                    // "axyzb".
                    if (position < keysToFind.Length
                        && (item.Name == keysToFind[position]
                            || keysToFind[position].Contains("*")
                                && item.Name.StartsWith(keysToFind[position].Substring(0, keysToFind[position].IndexOf("*", StringComparison.InvariantCulture)))
                                && item.Name.EndsWith(keysToFind[position].Substring(keysToFind[position].IndexOf("*", StringComparison.InvariantCulture) + 1))))
                    {
                        IStimulsoftObject x = ((StiPdfDictionaryElement)pdfObject).Elements[item];
                        if (x != null)
                        {
                            // References are resolved, so the next level searches the target
                            // rather than the reference.
                            StiPdfRefElement asRef = x as StiPdfRefElement;
                            if (asRef != null)
                                x = asRef.Value;
                        }

                        // Values found at the last key are collected even if null. Deeper calls
                        // then match nothing, because position equals the length.
                        if (position == keysToFind.Length - 1)
                            foundObjects.Add(x);
                        // Restoring position afterwards keeps later sibling keys matched at this
                        // same depth.
                        position++;
                        inDictHunt(keysToFind, x, foundObjects, position);
                        position--;
                    }
                }
            }
        }

        public static List<IStimulsoftObject> inDictHunt(string[] keysToFind, IStimulsoftObject pdfObject)
        {
            List<IStimulsoftObject> foundObjects = new List<IStimulsoftObject>();
            inDictHunt(keysToFind, pdfObject, foundObjects, 0);
            return foundObjects;
        }
        /// <summary>
        /// As an iterator, this runs the null check only when enumeration starts. Direct,
        /// non-reference XObjects are skipped.
        /// </summary>
        public static IEnumerable<Image> CloneImagesWhere(this StiPdfPageElement page, Func<StiPdfPageElement, int, Image, Image> cloneFunc = null)
        {
            if (page == null)
                throw new ArgumentNullException("page", "PAGE_REQUIRED_MESSAGE");
            if (cloneFunc == null)
                cloneFunc = (p, i, image) => image;

            int index = 0;
            StiPdfDictionaryElement resources = page.Elements.GetDictionary("RESOURCES_KEY");
            if (resources == null)
                yield break;
            StiPdfDictionaryElement xObjects = resources.Elements.GetDictionary("XOBJECT_KEY");
            if (xObjects == null)
                yield break;

            foreach (IStimulsoftObject value in xObjects.Elements.Values)
            {
                StiPdfRefElement asRef = value as StiPdfRefElement;
                if (asRef == null)
                    continue;
                StiPdfDictionaryElement imageObject = asRef.Value as StiPdfDictionaryElement;
                if (!PdfImageHelpers.IsImage(imageObject))
                    continue;
                // index counts only the images yielded, so the first image gets 0 even if
                // non-image entries come before it.
                yield return cloneFunc(page, index++, PdfImageHelpers.ToImage(imageObject));
            }
        }
        /// <summary>
        /// Same traversal as the Image overload, but cloneFunc receives raw bytes.
        /// </summary>
        public static IEnumerable<Byte[]> CloneImagesWhere(this StiPdfPageElement page, Func<StiPdfPageElement, int, Byte[], Byte[]> cloneFunc = null)
        {
            if (page == null)
                throw new ArgumentNullException("page", "PAGE_REQUIRED_MESSAGE");
            if (cloneFunc == null)
                cloneFunc = (p, i, bytes) => bytes;

            int index = 0;
            StiPdfDictionaryElement resources = page.Elements.GetDictionary("RESOURCES_KEY");
            if (resources == null)
                yield break;
            StiPdfDictionaryElement xObjects = resources.Elements.GetDictionary("XOBJECT_KEY");
            if (xObjects == null)
                yield break;

            foreach (IStimulsoftObject value in xObjects.Elements.Values)
            {
                StiPdfRefElement asRef = value as StiPdfRefElement;
                if (asRef == null)
                    continue;
                StiPdfDictionaryElement imageObject = asRef.Value as StiPdfDictionaryElement;
                if (!PdfImageHelpers.IsImage(imageObject))
                    continue;
                yield return cloneFunc(page, index++, PdfImageHelpers.ToImageBytes(imageObject));
            }
        }
    }
}
