/*
 * Loads images stored as manifest resources in the IronPdf assembly and caches each one in a
 * static field, so later calls return the same AnyBitmap instance. The primary and alternate
 * images choose their resource suffix from the string returned by fsowyt.prdnnk(), with a default
 * name when it matches none of the compared values; the fixed image uses one name. The three
 * getters hold the shared SyncRoot lock, so a concurrent first call loads each image once.
 * GetResourceRoot and GetResourcePath build path strings from the same variant value without
 * touching the cache.
 */
using System;
using System.Linq;
using IronSoftware.Drawing;
namespace Iron.Pdf.Extensions
{
    internal static class EmbeddedImageResources
    {
        /// <summary>
        /// Shared by all three image getters, so loading any one image blocks callers of the others
        /// until it finishes.
        /// </summary>
        private static System.Threading.Mutex SyncRoot = new System.Threading.Mutex();
        /// <summary>
        /// Null until the first successful GetPrimaryImage call. No shown code resets it, so the
        /// first loaded bitmap is returned from then on.
        /// </summary>
        private static IronSoftware.Drawing.AnyBitmap primaryImage = null;
        private static IronSoftware.Drawing.AnyBitmap alternateImage = null;
        private static IronSoftware.Drawing.AnyBitmap fixedImage = null;
        /// <summary>
        /// The null check sits inside the lock, so a caller that waited on the lock finds the
        /// cached bitmap instead of loading it a second time.
        /// </summary>
        internal static IronSoftware.Drawing.AnyBitmap GetPrimaryImage()
        {
            lock (SyncRoot)
            {
                if (primaryImage != null)
                {
                    return primaryImage;
                }
                var assembly = typeof(IronPdf.PdfDocument).Assembly;
                string resourceFile;
                string variant = fsowyt.prdnnk();
                // Maps the variant to a resource file suffix; the else branch gives any
                // unrecognised variant the same name as the first branch.
                if (variant == fsoxnl.jgnkqo(3275))
                {
                    resourceFile = fsoxnl.jgnkqo(3281);
                }
                else if (variant == fsoxnl.jgnkqo(3268))
                {
                    resourceFile = fsoxnl.jgnkqo(3427);
                }
                else if (variant == fsoxnl.jgnkqo(3295))
                {
                    resourceFile = fsoxnl.jgnkqo(3342);
                }
                else if (variant == fsoxnl.jgnkqo(3288))
                {
                    resourceFile = fsoxnl.jgnkqo(3554);
                }
                else
                {
                    resourceFile = fsoxnl.jgnkqo(3281);
                }
                string filename = resourceFile;
                // First throws InvalidOperationException when no manifest resource name ends with
                // the chosen suffix; the cache then stays null, so the next call tries again.
                var resourceName = assembly.GetManifestResourceNames().First(
                    n => n.EndsWith(filename, (System.StringComparison)fsoxnm.jgnkqr(7)));
                using (assembly.GetManifestResourceStream(resourceName))
                {
                    primaryImage = IronSoftware.Drawing.AnyBitmap.FromStream(assembly.GetManifestResourceStream(resourceName));
                }
                return primaryImage;
            }
        }
        /// <summary>
        /// Uses the same cache-then-load pattern as GetPrimaryImage, but with one fixed resource
        /// suffix.
        /// </summary>
        internal static IronSoftware.Drawing.AnyBitmap GetFixedImage()
        {
            lock (SyncRoot)
            {
                if (fixedImage != null)
                {
                    return fixedImage;
                }
                var assembly = typeof(IronPdf.PdfDocument).Assembly;
                fsowyt.prdnnk();
                string resourceFile = fsoxnl.jgnkqo(3475);
                string filename = resourceFile;
                var resourceName = assembly.GetManifestResourceNames().First(
                    n => n.EndsWith(filename, (System.StringComparison)fsoxnm.jgnkqr(7)));
                using (assembly.GetManifestResourceStream(resourceName))
                {
                    fixedImage = IronSoftware.Drawing.AnyBitmap.FromStream(assembly.GetManifestResourceStream(resourceName));
                }
                return fixedImage;
            }
        }
        internal static IronSoftware.Drawing.AnyBitmap GetAlternateImage()
        {
            lock (SyncRoot)
            {
                if (alternateImage != null)
                {
                    return alternateImage;
                }
                var assembly = typeof(IronPdf.PdfDocument).Assembly;
                string resourceFile;
                // The compared values and chosen names differ from GetPrimaryImage; unrecognised
                // variants again fall back to the first branch's name.
                string variant = fsowyt.prdnnk();
                if (variant == fsoxnl.jgnkqo(3667))
                {
                    resourceFile = fsoxnl.jgnkqo(208);
                }
                else if (variant == fsoxnl.jgnkqo(3628))
                {
                    resourceFile = fsoxnl.jgnkqo(183);
                }
                else if (variant == fsoxnl.jgnkqo(3623))
                {
                    resourceFile = fsoxnl.jgnkqo(153);
                }
                else if (variant == fsoxnl.jgnkqo(215))
                {
                    resourceFile = fsoxnl.jgnkqo(377);
                }
                else
                {
                    resourceFile = fsoxnl.jgnkqo(208);
                }
                string filename = resourceFile;
                var resourceName = assembly.GetManifestResourceNames().First(
                    n => n.EndsWith(filename, (System.StringComparison)fsoxnm.jgnkqr(7)));
                // The using block disposes the resource stream once FromStream returns.
                using (var stream = assembly.GetManifestResourceStream(resourceName))
                {
                    alternateImage = IronSoftware.Drawing.AnyBitmap.FromStream(stream);
                }
                return alternateImage;
            }
        }
        /// <summary>
        /// Neither cached nor locked: each call re-reads the variant and returns one of four root
        /// strings, with the last one as the default.
        /// </summary>
        internal static string GetResourceRoot()
        {
            string root;
            string variant = fsowyt.prdnnk();
            if (variant == fsoxnl.jgnkqo(345))
            {
                root = fsoxnl.jgnkqo(294);
            }
            else if (variant == fsoxnl.jgnkqo(340))
            {
                root = fsoxnl.jgnkqo(258);
            }
            else if (variant == fsoxnl.jgnkqo(301))
            {
                root = fsoxnl.jgnkqo(508);
            }
            else
            {
                root = fsoxnl.jgnkqo(470);
            }
            return root;
        }
        /// <summary>
        /// Builds root + separator + name. A kind equal to the compared value gets a base name plus
        /// a suffix chosen by fsoxig.kvlwsj(); every other kind gets one fixed name with no suffix.
        /// </summary>
        internal static string GetResourcePath(string kind)
        {
            string suffix = fsoxig.kvlwsj() ? fsoxnl.jgnkqo(432) : fsoxnl.jgnkqo(439);
            string name;
            if (kind == fsoxnl.jgnkqo(392))
            {
                name = fsoxnl.jgnkqo(386) + suffix;
            }
            else
            {
                name = fsoxnl.jgnkqo(621);
            }
            return GetResourceRoot() + fsoxnl.jgnkqo(588) + name;
        }
    }
}
