/*
 * Checks licensing: returns false while a missing key is simulated, otherwise passes forceall to
 * PdfDocument.cloohw and returns its result.
 */
namespace IronPdf.Extensions
{
    internal static class ExternalCode_License
    {
        internal static bool Validate(bool forceall = true)
        {
            if (License.SimulateNoLicenseKey)
            {
                return false;
            }

            return PdfDocument.cloohw(forceall);
        }
    }
}
