/*
 * Keeps one static flag for the metered license; Initialize raises a licensing exception when that
 * flag is set.
 */
using IronSoftware.Licenses.Exceptions;

namespace IronPdf.Extensions
{
    internal sealed class MeteredLicense
    {
        /// <summary>
        /// Starts false and is only set by the private setter.
        /// </summary>
        private static bool _meteredLicenseInitialized;

        public static void Initialize()
        {
            if (_meteredLicenseInitialized)
            {
                LicensingException.Throw("Please initialize the metered APIKey first.");
            }
        }

        private static void SetMeteredLicenseToInitialize()
        {
            _meteredLicenseInitialized = true;
        }
    }
}
