/*
 * Loads images stored as manifest resources in the assembly that holds PdfDocument, and keeps each
 * one in a static field after its first load. The runtime-specific getters pick a resource file
 * name from lqogpd.mlrkfj(). GetRuntimeDirectory and GetRuntimePath build a relative path string
 * from the same value. All three image getters share one lock, so one load blocks the other two.
 */
using System.Linq;
using System.Threading;
using IronPdf;
using IronSoftware.Drawing;

namespace Iron.Pdf.Extensions
{
    internal static class ResourceHelpers
    {
        /// <summary>
        /// The Mutex is used only as the target of lock statements, which go through Monitor; its
        /// own wait handle is not used.
        /// </summary>
        private static Mutex imageLock = new Mutex();

        /// <summary>
        /// Stays null until the first successful load. After that the same bitmap object is handed
        /// to every caller.
        /// </summary>
        private static AnyBitmap runtimeImage = null;

        private static AnyBitmap runtimeAlternateImage = null;

        private static AnyBitmap sharedImage = null;

        internal static AnyBitmap GetRuntimeImage()
        {
            lock (imageLock)
            {
                if (runtimeImage != null)
                {
                    return runtimeImage;
                }

                System.Reflection.Assembly assembly = typeof(PdfDocument).Assembly;
                string runtime = lqogpd.mlrkfj();
                // A runtime value that matches no case falls back to the same resource name as the
                // first case.
                string text = runtime == lqohdl.esxmcp(14131) ? lqohdl.esxmcp(14243)
                    : runtime == lqohdl.esxmcp(14095) ? lqohdl.esxmcp(14296)
                    : runtime == lqohdl.esxmcp(14165) ? lqohdl.esxmcp(13881)
                    : runtime == lqohdl.esxmcp(14270) ? lqohdl.esxmcp(13825)
                    : lqohdl.esxmcp(14243);
                string filename = text;
                // First throws InvalidOperationException when no resource name ends with the file
                // name. The cache then stays null, so the next call tries again. Matching ignores
                // case, and when several names match, the first one listed wins.
                string name = assembly.GetManifestResourceNames().First((string n) => n.EndsWith(filename, System.StringComparison.OrdinalIgnoreCase));
                using (assembly.GetManifestResourceStream(name))
                {
                    runtimeImage = AnyBitmap.FromStream(assembly.GetManifestResourceStream(name));
                }

                return runtimeImage;
            }
        }

        internal static AnyBitmap GetSharedImage()
        {
            lock (imageLock)
            {
                if (sharedImage != null)
                {
                    return sharedImage;
                }

                System.Reflection.Assembly assembly = typeof(PdfDocument).Assembly;
                // The result is discarded; the shared image's resource name does not depend on the
                // runtime.
                lqogpd.mlrkfj();
                string text = lqohdl.esxmcp(13990);
                string filename = text;
                string name = assembly.GetManifestResourceNames().First((string n) => n.EndsWith(filename, System.StringComparison.OrdinalIgnoreCase));
                using (assembly.GetManifestResourceStream(name))
                {
                    sharedImage = AnyBitmap.FromStream(assembly.GetManifestResourceStream(name));
                }

                return sharedImage;
            }
        }

        internal static AnyBitmap GetRuntimeAlternateImage()
        {
            lock (imageLock)
            {
                if (runtimeAlternateImage != null)
                {
                    return runtimeAlternateImage;
                }

                System.Reflection.Assembly assembly = typeof(PdfDocument).Assembly;
                string runtime = lqogpd.mlrkfj();
                // An unmatched runtime value falls back to the first case's resource name, as in
                // GetRuntimeImage.
                string text = runtime == lqohdl.esxmcp(13954) ? lqohdl.esxmcp(12588)
                    : runtime == lqohdl.esxmcp(14035) ? lqohdl.esxmcp(12549)
                    : runtime == lqohdl.esxmcp(14040) ? lqohdl.esxmcp(12667)
                    : runtime == lqohdl.esxmcp(12603) ? lqohdl.esxmcp(12635)
                    : lqohdl.esxmcp(12588);
                string filename = text;
                string name = assembly.GetManifestResourceNames().First((string n) => n.EndsWith(filename, System.StringComparison.OrdinalIgnoreCase));
                using (System.IO.Stream stream = assembly.GetManifestResourceStream(name))
                {
                    runtimeAlternateImage = AnyBitmap.FromStream(stream);
                }

                return runtimeAlternateImage;
            }
        }

        /// <summary>
        /// Nothing is cached; the runtime is read and matched on every call, and an unmatched value
        /// gets the final default directory string.
        /// </summary>
        internal static string GetRuntimeDirectory()
        {
            string runtime = lqogpd.mlrkfj();
            string result = runtime == lqohdl.esxmcp(12717) ? lqohdl.esxmcp(12756)
                : runtime == lqohdl.esxmcp(12772) ? lqohdl.esxmcp(12336)
                : runtime == lqohdl.esxmcp(12771) ? lqohdl.esxmcp(12379)
                : lqohdl.esxmcp(12449);
            return result;
        }

        internal static string GetRuntimePath(string name)
        {
            // The suffix chosen here by lqogyq.mlwjoa() is used only when name equals the one
            // value tested on the next line; any other name gets a single fixed file part.
            string text = ((!lqogyq.mlwjoa()) ? lqohdl.esxmcp(12416) : lqohdl.esxmcp(12530));
            string text2 = ((name == lqohdl.esxmcp(12538)) ? (lqohdl.esxmcp(12512) + text) : lqohdl.esxmcp(12509));
            // The path is joined by plain concatenation with a separator string rather than
            // Path.Combine.
            return GetRuntimeDirectory() + lqohdl.esxmcp(13074) + text2;
        }
    }
}
