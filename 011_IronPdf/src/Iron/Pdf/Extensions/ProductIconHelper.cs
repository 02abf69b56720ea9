/*
 * Lazily loads product images from resources embedded in the assembly that declares PdfDocument
 * and caches each in a static field. The three loaders lock one shared object, so a first load
 * happens once even under concurrent calls, and later calls return the cached bitmap.
 * ProductIconFormat.GetFileExtension picks which resource file the loaders and the filename helper
 * use, and GetProductIconPath combines that extension with a fixed stem.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace Iron.Pdf.Extensions;

internal static class ProductIconHelper
{
    /// <summary>
    /// A lock statement on this instance uses a Monitor on the object, not the Mutex's own wait
    /// handle; all three getters share it.
    /// </summary>
    private static Mutex IconLock = new Mutex();
    /// <summary>
    /// Null until the matching getter succeeds; nothing here resets these fields, so a loaded
    /// bitmap lives for the rest of the process.
    /// </summary>
    private static IronSoftware.Drawing.AnyBitmap productIcon = null;
    private static IronSoftware.Drawing.AnyBitmap badgeIcon = null;
    private static IronSoftware.Drawing.AnyBitmap productIconSvg = null;

    internal static IronSoftware.Drawing.AnyBitmap GetProductIcon()
    {
        lock (IconLock)
        {
            if (productIcon is not null)
            {
                return productIcon;
            }

            var thisAssembly = typeof(IronPdf.PdfDocument).Assembly;
            string filename;
            switch (ProductIconFormat.GetFileExtension())
            {
                case ".ico":
                    filename = "IronPdf.Brilalio.ico";
                    break;
                case ".svg":
                    filename = "IronPdf.Brilalio.svg";
                    break;
                case ".png":
                    filename = "IronPdf.Brilalio.png";
                    break;
                case ".jpg":
                    filename = "IronPdf.Brilalio.jpg";
                    break;
                default:
                    filename = "IronPdf.Brilalio.ico";
                    break;
            }

            // Matches any resource name ending with the file name, ignoring case, and takes the
            // first in manifest order; First throws InvalidOperationException if none ends that
            // way, and the cache stays null.
            var resourceName = thisAssembly.GetManifestResourceNames().First(n => n.EndsWith(filename, StringComparison.OrdinalIgnoreCase));
            using (thisAssembly.GetManifestResourceStream(resourceName))
            {
                productIcon = IronSoftware.Drawing.AnyBitmap.FromStream(thisAssembly.GetManifestResourceStream(resourceName)!);
            }

            return productIcon;
        }
    }

    internal static IronSoftware.Drawing.AnyBitmap GetProductIconSvg()
    {
        lock (IconLock)
        {
            if (productIconSvg is not null)
            {
                return productIconSvg;
            }

            var thisAssembly = typeof(IronPdf.PdfDocument).Assembly;
            ProductIconFormat.GetFileExtension();
            // The SVG resource is chosen regardless of the configured format.
            string filename = "IronPdf.Brilalio.svg";
            var resourceName = thisAssembly.GetManifestResourceNames().First(n => n.EndsWith(filename, StringComparison.OrdinalIgnoreCase));
            using (thisAssembly.GetManifestResourceStream(resourceName))
            {
                productIconSvg = IronSoftware.Drawing.AnyBitmap.FromStream(thisAssembly.GetManifestResourceStream(resourceName)!);
            }

            return productIconSvg;
        }
    }

    internal static IronSoftware.Drawing.AnyBitmap GetBadgeIcon()
    {
        lock (IconLock)
        {
            if (badgeIcon is not null)
            {
                return badgeIcon;
            }

            var thisAssembly = typeof(IronPdf.PdfDocument).Assembly;
            string filename;
            // Same mapping as GetProductIcon but with the Badge stem; unlisted extensions also
            // give the .ico file.
            switch (ProductIconFormat.GetFileExtension())
            {
                case ".ico":
                    filename = "IronPdf.Badge.ico";
                    break;
                case ".svg":
                    filename = "IronPdf.Badge.svg";
                    break;
                case ".png":
                    filename = "IronPdf.Badge.png";
                    break;
                case ".jpg":
                    filename = "IronPdf.Badge.jpg";
                    break;
                default:
                    filename = "IronPdf.Badge.ico";
                    break;
            }

            var resourceName = thisAssembly.GetManifestResourceNames().First(n => n.EndsWith(filename, StringComparison.OrdinalIgnoreCase));
            using (var stream = thisAssembly.GetManifestResourceStream(resourceName))
            {
                badgeIcon = IronSoftware.Drawing.AnyBitmap.FromStream(stream);
            }

            return badgeIcon;
        }
    }

    internal static string GetProductIconFilename()
    {
        string ext;
        // Only .ico, .svg and .png pass through; ".jpg", which the icon loaders accept, maps to
        // ".ico" here like any other value.
        switch (ProductIconFormat.GetFileExtension())
        {
            case ".ico":
                ext = ".ico";
                break;
            case ".svg":
                ext = ".svg";
                break;
            case ".png":
                ext = ".png";
                break;
            default:
                ext = ".ico";
                break;
        }

        return ext;
    }

    /// <summary>
    /// Only a path of exactly "." adds a suffix. Any other path gives the extension followed by
    /// "Brilalio", for example ".icoBrilalio".
    /// </summary>
    internal static string GetProductIconPath(string path)
    {
        // Example with IsIco false and a ".svg" format: "." yields
        // ".svgBrilalio./.iplicense/.png", while "./" yields ".svgBrilalio".
        var ext = ImageFormatHelper.IsIco() ? ".ico" : ".png";
        var option = path == "." ? "./.iplicense/" + ext : "";
        return GetProductIconFilename() + "Brilalio" + option;
    }
}
