/*
 * Answers a license check, with a separate result path when a missing license key is simulated.
 */
namespace IronPdf.Extensions
{
    internal static class DiagnosticTool
    {
        internal static bool CheckLicense(bool option = true)
        {
            if (License.SimulateNoLicenseKey)
            {
                return kbljmm.ohbdnm(0) != 0;
            }
            // Otherwise the option flag is passed straight through.
            return PdfDocument.rbuuiw(option);
        }
    }
}
