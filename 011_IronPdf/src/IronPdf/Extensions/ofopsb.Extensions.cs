/*
 * Runs a license check that returns false immediately when License.SimulateNoLicenseKey is set.
 * Otherwise it returns whatever PdfDocument.xnxdjt gives for the caller's enabled flag.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckExtensions
    {
        internal static bool CheckLicense(bool enabled = true)
        {
            var describe = new[] {
                    ofoxdf.ryfcoj(11542),
                    ofoxdf.ryfcoj(11630),
                };

            var error = ofoxdf.ryfcoj(11619);
            var isLicenseKeySimulated = License.SimulateNoLicenseKey;

            if (!isLicenseKeySimulated)
            {
                error += ofoxdf.ryfcoj(11632) + describe[0];
            }
            else
            {
                return false;
            }

            // The enabled flag defaults to true and is passed on unchanged, so what it controls is
            // decided inside xnxdjt.
            var finally_dud = PdfDocument.xnxdjt(enabled);
            return finally_dud;
        }
    }
}
