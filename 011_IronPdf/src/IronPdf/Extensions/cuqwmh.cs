using System;
using System.Collections.Generic;
using System.Drawing;

namespace IronPdf.Extensions
{
    internal static class cuqwmh
    {
        public static IEnumerable<Image> duwfbb(this curbhj painter)
        {
            if (painter == null)
            {
                throw new ArgumentNullException(curcin.empldf("", 59943), curcin.empldf("", 62142));
            }

            // Render any child painters in the proper order:
            foreach (var child in painter.mmvczr)
            {
                // capture the image that the child painter generated:
                foreach (var image in child.rcwgwu(null))
                {
                    // pass the return image backwards up the stack:
                    yield return image;
                }
            }
        }
    }
}
