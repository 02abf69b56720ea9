/*
 * Supplies build metadata through read-only properties of atcdex: the assembly that defines
 * PdfDocument, a build time, fixed literal strings and values looked up through atcdtg.fcrhrx.
 */
namespace Iron.Pdf.Extensions;

#pragma warning disable
using IronPdf;
using IronSoftware.Logger;

internal class BuildInfo : atcdex
{
    public System.Reflection.Assembly skuxtq => typeof(PdfDocument).Assembly;

    /// <summary>
    /// This is recomputed on every read: each access creates a new IronPdfLicenseHelper and calls
    /// GetBuildTime again, with no caching.
    /// </summary>
    public System.DateTime skuxtr => new IronPdfLicenseHelper().GetBuildTime();

    public string skuxts => "{{ git-revision-sha1 }}";

    public string skuxtt => "{{ git-branch-name }}";

    public string skuxtu => "{{ commit-message }}";

    public string skuxtv => "{{ PackageVersion }}";

    public string skuxtw => "{{ FileVersion }}";

    public string skuxtx => "IRONSOFTWARE-IRONPDF-234D4AB9CC0E915A9E699255E4BE60DB5EA6B665673EBF8F6928FB347B88A4B6";

    public string skuxty => atcdtg.fcrhrx(44885);

    public string skuxtz => atcdtg.fcrhrx(45012);

    public string skuxua => atcdtg.fcrhrx(44725);

    public string skuxub => atcdtg.fcrhrx(44748);
}
