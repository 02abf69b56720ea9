/*
 * Lazily yields every image that seyqbh.sbrrxq returns for each page in the document's gmsivp
 * collection, page by page.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

namespace IronPdf.Extensions;

internal static class seyqbf
{
    public static IEnumerable<Image> byebyk(this seyuuw document)
    {
        // Because this is an iterator method, the null check runs only when enumeration starts,
        // not when byebyk is called.
        if (document == null)
            throw new ArgumentNullException(seyvvz.vgnykm("", 58263), seyvvz.vgnykm("", 59698));

        foreach (seyuvr page in document.gmsivp)
        {
            foreach (Image image in seyqbh.sbrrxq(page, null))
                yield return image;
        }
    }
}
