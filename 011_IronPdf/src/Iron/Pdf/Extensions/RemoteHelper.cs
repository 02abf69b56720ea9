/*
 * Lazily loads logo, inverted-logo and icon bitmaps from manifest resources in the assembly that
 * contains PdfDocument, and caches each in a static field. All three getters share one lock, so
 * each bitmap is loaded at most once and later calls return the same instance. The path helpers
 * build folder strings from AppEnvironment.GetPlatform.
 */
using IronPdf;
using IronSoftware.Drawing;
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Threading;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Iron Remote Helper
    /// </summary>
    internal static class RemoteHelper
    {
        /// <summary>
        /// This single lock object serializes all three getters. Every caller receives the same
        /// cached bitmap instance.
        /// </summary>
        private static Mutex bitmapLock = new Mutex();

        private static AnyBitmap logoBitmap = null;
        private static AnyBitmap invertedLogoBitmap = null;
        private static AnyBitmap iconBitmap = null;

        internal static AnyBitmap GetLogo()
        {
            lock (bitmapLock)
            {
                // The null check sits inside the lock, so two threads racing on the first call
                // still load the bitmap only once.
                if (logoBitmap != null)
                    return logoBitmap;

                var assembly = typeof(PdfDocument).Assembly;
                // Every platform branch yields "logo.png", so the resource name is the same on all
                // platforms.
                var filename =
                    AppEnvironment.GetPlatform() == AppPlatform.X64
                    ? "logo.png"
                    : AppEnvironment.GetPlatform() == AppPlatform.X86
                    ? "logo.png"
                    : AppEnvironment.GetPlatform() == AppPlatform.Arm
                    ? "logo.png"
                    : AppEnvironment.GetPlatform() == AppPlatform.Linux
                    ? "logo.png"
                    : "logo.png";

                // Matches any resource whose name ends with the file name, ignoring case, because
                // manifest names carry a namespace prefix. First throws InvalidOperationException
                // when nothing matches, and the field stays null, so the next call tries again.
                var resourceName = assembly.GetManifestResourceNames().First(n =>
                    n.EndsWith(filename, StringComparison.OrdinalIgnoreCase));
                using (Stream resourceStream = assembly.GetManifestResourceStream(resourceName))
                    logoBitmap = AnyBitmap.FromStream(assembly.GetManifestResourceStream(resourceName));

                return logoBitmap;
            }
        }

        internal static AnyBitmap GetInvertedLogo()
        {
            lock (bitmapLock)
            {
                if (invertedLogoBitmap != null)
                    return invertedLogoBitmap;

                var assembly = typeof(PdfDocument).Assembly;

                string filename = "logo_inverted.png";

                // The inverted logo uses a single fixed file name, with the same suffix match and
                // retry-on-failure behavior as GetLogo.
                var resourceName = assembly.GetManifestResourceNames().First(n =>
                    n.EndsWith(filename, StringComparison.OrdinalIgnoreCase));
                using (Stream resourceStream = assembly.GetManifestResourceStream(resourceName))
                    invertedLogoBitmap = AnyBitmap.FromStream(assembly.GetManifestResourceStream(resourceName));

                return invertedLogoBitmap;
            }
        }

        internal static AnyBitmap GetIcon()
        {
            lock (bitmapLock)
            {
                if (iconBitmap != null)
                    return iconBitmap;

                var assembly = typeof(PdfDocument).Assembly;
                var filename =
                    AppEnvironment.GetPlatform() == AppPlatform.X64
                    ? "logo-128_red.ico"
                    : AppEnvironment.GetPlatform() == AppPlatform.X86
                    ? "logo-128_red.ico"
                    : AppEnvironment.GetPlatform() == AppPlatform.Arm
                    ? "logo-128_red.ico"
                    : AppEnvironment.GetPlatform() == AppPlatform.Linux
                    ? "logo-128_red.ico"
                    : "logo-128_red.ico";

                var resourceName = assembly.GetManifestResourceNames().First(n =>
                    n.EndsWith(filename, StringComparison.OrdinalIgnoreCase));
                // Here the bitmap is read from the stream held by the using block, which is
                // disposed once FromStream returns.
                using (var resource = assembly.GetManifestResourceStream(resourceName))
                    iconBitmap = AnyBitmap.FromStream(resource);

                return iconBitmap;
            }
        }

        /// <summary>
        /// Returns the build flavour as string: x64, x86, ARM or Linux
        /// </summary>
        /// <returns></returns>
        internal static string GetBuildPlatform()
        {
            // Any platform other than X64, X86 or Arm maps to "Linux".
            var buildPlatform =
                    AppEnvironment.GetPlatform() == AppPlatform.X64 ? "x64"
                   : AppEnvironment.GetPlatform() == AppPlatform.X86 ? "x86"
                   : AppEnvironment.GetPlatform() == AppPlatform.Arm ? "ARM"
                   : "Linux";

            return buildPlatform;
        }

        /// <summary>
        /// Builds the relative folder of the native files for the current build flavour
        /// </summary>
        /// <param name="buildPlatformFolder"></param>
        /// <returns></returns>
        internal static string GetNativeFolderPath(string buildPlatformFolder)
        {
            // For example, on X64 with OutIfDebugAssemblies enabled, "Libraries" gives
            // "x64/libraries/out". With it disabled the result is "x64/libraries/". Any other
            // folder name gives "x64" + "/" + "/runtimes", which is "x64//runtimes".
            var out_and_out = OutIfDebugAssemblies.IsEnabled() ? "out" : "";
            var lib_or_runtimes = buildPlatformFolder == "Libraries"
                ? $"libraries/{out_and_out}"
                : "/runtimes";

            return GetBuildPlatform() + "/" + lib_or_runtimes;

        }
    }
}
