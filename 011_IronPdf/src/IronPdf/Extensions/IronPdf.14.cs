/*
 * Extension helpers that flatten a document's pages into one lazy sequence of images, and that
 * test a node's runtime type or unwrap nested wrapper nodes. Each page's images come from a helper
 * that is passed a null callback.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal static class ImageExtensions
    {
        /// <summary>
        /// This is an iterator, so the null check runs only when enumeration starts, not when the
        /// method is called.
        /// </summary>
        public static IEnumerable<System.Drawing.Image> GetImages(this ctcrfg document)
        {
            if (document == null) throw new System.ArgumentNullException(ctcrsw.rxbajm("", 61406), ctcrsw.rxbajm("", 57553));
            // Pages are visited in collection order, and each page's images are yielded in the
            // order the helper returns them.
            foreach (ctcrgb page in document.jmopcj)
                foreach (System.Drawing.Image image in ctcnsh.pidcxr(page, (System.Func<ctcrgb, int, System.Drawing.Image, System.Drawing.Image>)null))
                    yield return image;
        }
    }

    // Helper extensions
    internal static class NodeExtensions
    {
        /// <summary>
        /// Unwraps nested wrapper nodes down to the innermost one.
        /// </summary>
        /// <param name="e">The node to unwrap.</param>
        /// <returns>The innermost node.</returns>
        public static ctcrfm Unwrap(this ctcrfm e) { if (e != null && e.IsWrapper()) { return Unwrap((ctcrfm)((ctcrku)(object)e).uwlisn); } return e; }
        /// <summary>
        /// Each kind test is a plain type check and returns false for null.
        /// </summary>
        public static bool IsKindA(this ctcrfm e) { return (object)e is ctcrey; }
        public static bool IsKindB(this ctcrfm e) { return (object)e is ctcrez; }
        public static bool IsKindC(this ctcrfm e) { return (object)e is ctcrfd; }
        public static bool IsKindD(this ctcrfm e) { return (object)e is ctcrfn; }
        public static bool IsKindE(this ctcrfm e) { return (object)e is ctcrfp; }
        public static bool IsKindF(this ctcrfm e) { return (object)e is ctcrfs; }
        public static bool IsKindG(this ctcrfm e) { return (object)e is ctcrfu; }
        public static bool IsKindH(this ctcrfm e) { return (object)e is ctcrfx; }
        public static bool IsKindI(this ctcrfm e) { return (object)e is ctcrgf; }
        /// <summary>
        /// Unwrap keeps recursing while this returns true.
        /// </summary>
        public static bool IsWrapper(this ctcrfm e) { return (object)e is ctcrku; }
        public static bool IsKindJ(this ctcrfm e) { return (object)e is ctcrgi; }
    }
}
