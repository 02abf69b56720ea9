using System;
using System.Collections.Generic;
using IronSoftware;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Class containing information about DLLs included or excluded from the different unlockings.
    /// </summary>
    internal static class LicenseValidKeyEnableDisableExtensionMethods
    {
        /// <summary>
        /// The dictionary containing a mapping of the libarary names to the first integer and second hash value.
        /// </summary>
        public static Dictionary<string, int[]> IncludedDllsListing { get; set; }

        /// <summary>
        /// The dictionary containing the hash mapping.
        /// </summary>
        public static Dictionary<string, string> IncludedDllsProcessedListing { get; set; }

        /// <summary>
        /// The dictionary containing information about whether it is a PDF library.
        /// </summary>
        private static Dictionary<string, bool> IncludedDllsIsPdfProduct { get; set; }

        /// <summary>
        /// Method returning an error message if the DLL cannot be found.
        /// </summary>
        /// <param name="product">The library in use.</param>
        /// <param name="errorMessage">The message containing potential help links.</param>
        /// <returns>True if there is no valid mapping for the library.</returns>
        public static bool CanFindLibraryInDllMapping(ZalvoRoLicensing product, out string errorMessage)
        {
            // Upper-cases, trims, then replaces every "PDF" with "PDF-DLL". Example: " xpdf "
            // becomes "XPDF-DLL". IsPdfProduct must normalize the same way or its lookups will
            // miss. OriginalHashValue and both dictionaries must be non-null here.
            var libraryOriginalHash = product.OriginalHashValue.ToUpperInvariant().Trim().Replace("PDF", "PDF-DLL");
            if (!IncludedDllsListing.ContainsKey(libraryOriginalHash))
            {
                Logger.Log("The mapping table doesn't contain the library", ConsoleColor.DarkYellow);
                var rawErrorMessage = "We were not able to find the library '" + libraryOriginalHash + "' in the mapping. Most likely this is an outdated version of the library.";
                errorMessage = ErrorsAndMessages.GetLicenseAtLicenseExceptionMessage(product, rawErrorMessage);
                // The return value is inverted: true means the library is not usable, and
                // errorMessage explains why.
                return true;
            }

            // The library must be in both dictionaries. An entry in the listing alone is still
            // treated as not found.
            if (!IncludedDllsProcessedListing.ContainsKey(libraryOriginalHash))
            {
                var errorAppend = "Not locked to a certain key or more information regarding potential outdated software.";
                errorMessage = ErrorsAndMessages.GetLicenseAtLicenseExceptionMessage(product, errorAppend);
                Logger.Log(errorMessage, ConsoleColor.DarkYellow);
                return true;
            }

            errorMessage = null;
            return false;
        }

        /// <summary>
        /// Check if the license key unlocks the library.
        /// </summary>
        /// <param name="licenseKey">The license key in use.</param>
        /// <param name="product">The library in use.</param>
        /// <param name="errorMessage">The potential error message, which is null if the library is unlocked.</param>
        /// <returns>True if the library has not been unlocked by the key.</returns>
        public static bool AreDllsDisabled(string licenseKey, ZalvoRoLicensing product, out string errorMessage)
        {
            var key = new LicenseKey(licenseKey, product);
            // Products not mapped as PDF always pass. PDF products need a PDF, suite or unlimited
            // license.
            if (IsPdfProduct(product) && !key.IsPdfLicense && !key.IsSuiteLicense && !key.IsUnlimitedLicense)
            {
                var rawErrorMessage = "The license key does not unlock '" + product.OriginalHashValue + "'.";
                errorMessage = ErrorsAndMessages.GetLicenseAtLicenseExceptionMessage(product, rawErrorMessage);
                return true;
            }

            errorMessage = null;
            return false;
        }

        /// <summary>
        /// Checks whether the library is mapped as a PDF library.
        /// </summary>
        /// <param name="product">The library in use.</param>
        /// <returns>True if the library is mapped as a PDF library.</returns>
        public static bool IsPdfProduct(ZalvoRoLicensing product)
        {
            // Same normalization as CanFindLibraryInDllMapping. Unlisted libraries count as
            // non-PDF, so AreDllsDisabled lets them through.
            var libraryOriginalHash = product.OriginalHashValue.ToUpperInvariant().Trim().Replace("PDF", "PDF-DLL");
            if (IncludedDllsIsPdfProduct.ContainsKey(libraryOriginalHash))
            {
                return IncludedDllsIsPdfProduct[libraryOriginalHash];
            }

            return false;
        }
    }
}
