/*
 * Provides extension helpers over the PDF object model: one collects a hierarchy walk into a list,
 * and two lazily enumerate child entries reached through the source's "parent" entry and its
 * "children" entry. For each child that is a ggagkp whose target passes ggacgr.atxk, the image
 * variant yields a System.Drawing.Image and the data variant yields a byte array, each passed
 * through an optional selector.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace IronPdf.Extensions
{
    internal static partial class PdfObjectExtensions
    {
        public static List<ggagfv> Flatten(string[] path, ggagfv root)
        {
            // Filled by the recursive overload starting at depth 0, then returned.
            List<ggagfv> hierarchy = new List<ggagfv>();
            Flatten(path, root, hierarchy, 0);
            return hierarchy;
        }

        public static IEnumerable<Image> GetImages(this ggaggi source, Func<ggaggi, int, Image, Image> selector = null)
        {
            // Because this is an iterator, the null check runs only when enumeration begins, not
            // at the call.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (selector == null)
            {
                // The default selector passes each image through unchanged.
                selector = (document, index, image) => image;
            }
            // Counts only yielded items, so skipped children leave no gaps: children
            // [non-reference, accepted, accepted] get indices 0 and 1.
            int counter = 0;

            ggagfo parent = ((ggagfo)source).xsumqz.awkk("parent");
            if (parent == null)
            {
                // If "parent" or "children" is missing, the sequence is empty rather than
                // throwing.
                yield break;
            }
            ggagfo children = parent.xsumqz.awkk("children");
            if (children == null)
            {
                yield break;
            }

            foreach (ggagfv item in children.xsumqz.Values)
            {
                ggagkp reference = item as ggagkp;
                if (reference == null)
                {
                    continue;
                }
                ggagfo target = reference.qnypgs as ggagfo;
                // Children whose target fails ggacgr.atxk are skipped and do not advance the
                // counter.
                if (!ggacgr.atxk(target))
                {
                    continue;
                }
                yield return selector(source, counter++, ggacgr.wgooqq(target));
            }
        }

        public static IEnumerable<byte[]> GetImageData(this ggaggi source, Func<ggaggi, int, byte[], byte[]> selector = null)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (selector == null)
            {
                selector = (document, index, data) => data;
            }
            // Indexes yielded byte arrays in the same way as the image variant.
            int counter = 0;

            ggagfo parent = ((ggagfo)source).xsumqz.awkk("parent");
            if (parent == null)
            {
                yield break;
            }
            ggagfo children = parent.xsumqz.awkk("children");
            if (children == null)
            {
                yield break;
            }

            foreach (ggagfv item in children.xsumqz.Values)
            {
                ggagkp reference = item as ggagkp;
                if (reference == null)
                {
                    continue;
                }
                ggagfo target = reference.qnypgs as ggagfo;
                if (!ggacgr.atxk(target))
                {
                    continue;
                }
                // Same walk as GetImages, but yields ggacgr.atxn output instead of an Image.
                yield return selector(source, counter++, ggacgr.atxn(target));
            }
        }
    }
}
