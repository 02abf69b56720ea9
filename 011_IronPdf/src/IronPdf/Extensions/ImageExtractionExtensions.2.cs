/*
 * Lazily yields every image produced by pwwaye.amaivn, called with a null second argument, for
 * each element of the input's yymaqo collection in turn.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace IronPdf.Extensions
{
    internal static class ImageExtractionExtensions
    {
        public static IEnumerable <Image> ExtractImages(this pwweld bk)
        {
            // Because the method is an iterator, this null check runs only when enumeration
            // starts, not when ExtractImages is called.
            if (bk == null)
            {
                throw new ArgumentNullException(pwweyr.bddbwd("", 59928), pwweyr.bddbwd("", 63096));
            }
            foreach (var i in bk.yymaqo)
            {
                foreach (var ii in pwwaye.amaivn(i, null))
                {
                    yield return ii;
                }
            }
        }
    }
}
