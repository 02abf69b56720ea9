/*
 * Gathers the images of every entry in a fvdzob's quynlw collection into one lazily produced
 * sequence, taking each entry's images from fvdumi.hjxooh.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
namespace IronPdf.Extensions
{
    /// <exclude />
    internal static class fvdumg
    {
        /// <exclude />
        public static IEnumerable<Image> haeriv(this fvdzob source)
        {
            // Because the method is an iterator, this null check runs on the first MoveNext, not
            // when haeriv is called.
            fvdzob container = source ?? throw new ArgumentNullException(fvedlo.igfdbp(8498), fvedlo.igfdbp(8505));
            foreach (var box in container.quynlw)
            {
                foreach (var image in fvdumi.hjxooh(box, null))
                {
                    yield return image;
                }
            }
        }
    }
}
