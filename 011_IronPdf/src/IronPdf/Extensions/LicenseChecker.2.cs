/*
 * Decides whether a license is valid, with a simulation flag that forces the unlicensed result
 * before the real check runs.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseChecker
    {
        internal static bool Check(bool enforce = true)
        {
            if (License.SimulateNoLicenseKey)
            {
                return false;
            }

            return PdfDocument.CheckLicense(enforce);
        }
    }
}
