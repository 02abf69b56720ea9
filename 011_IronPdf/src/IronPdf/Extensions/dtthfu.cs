/*
 * Lazily yields a document's images by walking its pages in order and streaming what dtthfw.ntelbt
 * returns for each page, passing a null callback.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
namespace IronPdf.Extensions
{
    internal static class dtthfu
    {
        public static IEnumerable<System.Drawing.Image> bfjwiv(this dttlzv document) => EnumerateImages(document);
        static IEnumerable<System.Drawing.Image> EnumerateImages(dttlzv document)
        {
            // Because this method is an iterator, this null check only runs when enumeration first
            // advances, not when bfjwiv is called.
            if (document == null)
            {
                throw new ArgumentNullException(dttmlo.bbcvlm("", 61711), dttmlo.bbcvlm("", 58069));
            }

            foreach (dttman page in document.snvdsc)
            {
                foreach (System.Drawing.Image image in dtthfw.ntelbt(page, (Func<dttman, int, System.Drawing.Image, System.Drawing.Image>)null))
                {
                    yield return image;
                }
            }
        }
    }
}
