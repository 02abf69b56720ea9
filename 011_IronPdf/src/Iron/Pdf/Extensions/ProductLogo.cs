/*
 * Loads product logo bitmaps from resources embedded in the PdfDocument assembly and builds
 * edition name strings. Each of the three getters loads its bitmap once under a shared lock and
 * then returns the cached instance to every caller. Two of them choose the resource by the edition
 * string from atcdeo.mnffvi(). The edition text methods compare that same string against values
 * from atcdtg.fcrhrx, and GetEditionDescription builds on GetEditionName.
 */
namespace Iron.Pdf.Extensions;

using System.Linq;
using System.Security.Cryptography;
using System.IO;

using IronPdf;
using IronSoftware.Drawing;

/// <summary>
/// Logo images and edition texts of the product.
/// </summary>
internal static class ProductLogo
{
    /// <summary>
    /// This object is only the target of lock statements, which take a Monitor on it rather than
    /// waiting on the OS mutex. All three getters share it, so loading one logo blocks the others.
    /// </summary>
    private static System.Threading.Mutex logoLock = new System.Threading.Mutex();

    /// <summary>
    /// Stays null until GetFullLogo first succeeds and is never reset, so a later change in edition
    /// does not replace the cached image.
    /// </summary>
    private static AnyBitmap fullLogo = null;

    private static AnyBitmap logo = null;

    /// <summary>
    /// Cached by GetPdfiumLogo, which loads the same resource whatever the edition.
    /// </summary>
    private static AnyBitmap pdfiumLogo = null;

    /// <summary>
    /// Gets the product bitmap.
    /// </summary>
    /// <returns>A bitmap of the product.</returns>
    internal static AnyBitmap GetFullLogo()
    {
        System.Threading.Mutex mut = logoLock;

        lock (mut)
        {
            // Perform an atomic transaction
            if (fullLogo is null)
            {
                System.Reflection.Assembly asm = typeof(PdfDocument).Assembly;

                string edition = atcdeo.mnffvi();
                string filename;

                // An edition equal to this first value and an edition matching none of the values
                // both load the default full logo resource.
                if (edition == atcdtg.fcrhrx(43301))
                {
                    filename = "Resource.IronPdf.IronPdf_Logo_Full.png";
                }
                else if (edition == atcdtg.fcrhrx(43292))
                {
                    filename = atcdtg.fcrhrx(43425);
                }
                else if (edition == atcdtg.fcrhrx(43286))
                {
                    filename = atcdtg.fcrhrx(43468);
                }
                else if (edition == atcdtg.fcrhrx(43279))
                {
                    filename = atcdtg.fcrhrx(43127);
                }
                else
                {
                    filename = "Resource.IronPdf.IronPdf_Logo_Full.png";
                }

                // Resource names are matched by suffix, ignoring case. First throws
                // InvalidOperationException if no name ends with filename; the cache then stays
                // null, so the next call tries again.
                string name = asm.GetManifestResourceNames().First(n => n.EndsWith(filename, System.StringComparison.OrdinalIgnoreCase));

                using (asm.GetManifestResourceStream(name))
                {
                    fullLogo = AnyBitmap.FromStream(asm.GetManifestResourceStream(name));
                }
            }

            // The same bitmap instance is handed to every caller, so all callers share it.
            return fullLogo;
        }
    }

    /// <summary>
    /// Gets the product bitmap with altered text (PDFium PDF Render Engine).
    /// </summary>
    /// <returns>A bitmap of the product.</returns>
    internal static AnyBitmap GetPdfiumLogo()
    {
        System.Threading.Mutex mut = logoLock;

        lock (mut)
        {
            // Perform an atomic transaction
            if (pdfiumLogo is null)
            {
                System.Reflection.Assembly asm = typeof(PdfDocument).Assembly;

                atcdeo.mnffvi();

                const string filename = "Resource.IronPdf.IronPdf_Logo_PDFiumVersion.png";
                string name = asm.GetManifestResourceNames().First(n => n.EndsWith(filename, System.StringComparison.OrdinalIgnoreCase));
                using (asm.GetManifestResourceStream(name))
                {
                    pdfiumLogo = AnyBitmap.FromStream(asm.GetManifestResourceStream(name));
                }
            }

            return pdfiumLogo;
        }
    }

    /// <summary>
    /// Gets the product bitmap.
    /// </summary>
    /// <returns>A bitmap of the product.</returns>
    internal static AnyBitmap GetLogo()
    {
        System.Threading.Mutex mut = logoLock;

        lock (mut)
        {
            // Perform an atomic transaction
            if (logo is null)
            {
                System.Reflection.Assembly asm = typeof(PdfDocument).Assembly;

                string edition = atcdeo.mnffvi();
                string filename;

                // Follows the same pattern as GetFullLogo, but with its own edition values and
                // resource names, and falls back to the plain logo.
                if (edition == atcdtg.fcrhrx(43247))
                {
                    filename = "Resource.IronPdf.IronPdf_Logo.png";
                }
                else if (edition == atcdtg.fcrhrx(43817))
                {
                    filename = atcdtg.fcrhrx(43960);
                }
                else if (edition == atcdtg.fcrhrx(43814))
                {
                    filename = atcdtg.fcrhrx(43934);
                }
                else if (edition == atcdtg.fcrhrx(43796))
                {
                    filename = atcdtg.fcrhrx(44030);
                }
                else
                {
                    filename = "Resource.IronPdf.IronPdf_Logo.png";
                }

                string name = asm.GetManifestResourceNames().First(n => n.EndsWith(filename, System.StringComparison.OrdinalIgnoreCase));

                using (Stream stream = asm.GetManifestResourceStream(name))
                {
                    logo = AnyBitmap.FromStream(stream);
                }
            }

            return logo;
        }
    }

    /// <summary>
    /// Gets the name of the current edition.
    /// </summary>
    /// <returns>The edition name.</returns>
    internal static string GetEditionName()
    {
        // The edition is fetched fresh on each call rather than cached, unlike the bitmaps.
        string edition = atcdeo.mnffvi();

        if (edition == atcdtg.fcrhrx(43538))
        {
            return atcdtg.fcrhrx(43641);
        }

        if (edition == atcdtg.fcrhrx(43531))
        {
            return atcdtg.fcrhrx(43599);
        }

        if (edition == atcdtg.fcrhrx(43520))
        {
            return atcdtg.fcrhrx(43685);
        }

        // Any edition matching none of the three values above gets this fallback name.
        return atcdtg.fcrhrx(43725);
    }

    /// <summary>
    /// Gets the edition name followed by a description of the given variant.
    /// </summary>
    /// <param name="variant">The variant to describe.</param>
    /// <returns>The edition description.</returns>
    internal static string GetEditionDescription(string variant)
    {
        // The suffix depends on atcdob.mplyik() but is appended only when variant equals the
        // atcdtg.fcrhrx(42317) value; any other variant, including null, gets a fixed detail.
        string suffix = atcdob.mplyik() ? atcdtg.fcrhrx(42336) : atcdtg.fcrhrx(42347);

        string detail = variant == atcdtg.fcrhrx(42317) ? atcdtg.fcrhrx(42315) + suffix : atcdtg.fcrhrx(42422);

        // The result is the edition name, then a separator text, then the detail.
        return GetEditionName() + atcdtg.fcrhrx(42385) + detail;
    }
}
