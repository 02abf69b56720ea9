/*
 * Keeps one static flag for the package license; Initialize raises a licensing exception when that
 * flag is set, and otherwise does nothing.
 */
using IronSoftware.Licenses.Exceptions;

namespace IronPdf.Extensions
{
    internal sealed class QuotaPackageLicense
    {
        /// <summary>
        /// Starts false; only the private setter below sets it.
        /// </summary>
        private static bool _packageLicenseInitialized;

        public static void Initialize()
        {
            if (_packageLicenseInitialized)
            {
                LicensingException.Throw("Please initialize the package license APIKey first.");
            }
        }

        private static void SetPackageLicenseToInitialize()
        {
            _packageLicenseInitialized = true;
        }
    }
}
