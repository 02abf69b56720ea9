namespace Iron.Pdf.Extensions;

using IronPdf;

/// <summary>
/// Information about the license for the product.
/// </summary>
internal class LicenseState
{
    /// <summary>
    /// Gets a value indicating whether the assembly is licensed.
    /// </summary>
    public static bool IsLicensed { get; internal set; }

    private static void SetLicensed()
    {
        IsLicensed = true;
    }
}
