/*
 * Reports whether a license applies; the no-license-key simulation flag forces false before
 * PdfDocument.lsfnsk is consulted.
 */
using IronPdf;

namespace IronPdf.Extensions
{
    static class LicenseCheck
    {
        internal static bool IsLicensed(bool hs = true)
        {
            var noKey = License.SimulateNoLicenseKey;
            if (noKey)
            {
                return false;
            }
            return PdfDocument.lsfnsk(hs);
        }
    }
}
