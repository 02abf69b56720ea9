/*
 * Reports whether licensing holds, deferring to PdfDocument.ajemdf unless
 * License.SimulateNoLicenseKey is set.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheck
    {
        internal static bool IsLicensed(bool enabled = true)
        {
            var c = License.SimulateNoLicenseKey ? false : true;
            if (!c)
            {
                // With the simulation flag set, the result is true only when fcnweh(0) returns
                // nonzero.
                return pwweyq.fcnweh(0) != 0;
            }
            return PdfDocument.ajemdf(enabled);
        }
    }
}
